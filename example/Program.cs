using System;
using PelroRo.Comun;

// Guarda la película de la línea de órdenes y lista todas las de la base de datos con sus actores.
class Program
{
	static int Main(string[] args)
	{
		if (args.Length < 2 || args[0].Trim() == "" || args[1].Trim() == "")
		{
			Console.WriteLine("Uso: mono Ejemplo.exe <título> <código de barras de 13 cifras> [actor [papel]]");
			return 1;
		}
		using (var db = new EntidadesDataContext())
		{
			var pelicula = new Pelicula { Titulo = args[0], CodBarras = args[1], Sinopsis = "" };
			if (args.Length > 2 && args[2].Trim() != "")
				pelicula.ActoresPeliculas.Add(new ActoresPelicula { Actor = new Actor { Nombre = args[2] }, Papel = args.Length > 3 ? args[3] : null });
			db.Peliculas.InsertOnSubmit(pelicula);
			db.SubmitChanges();

			foreach (var p in db.Peliculas)
			{
				Console.WriteLine("{0} ({1})", p.Titulo, p.CodBarras);
				foreach (var reparto in p.ActoresPeliculas)
					Console.WriteLine("    {0}{1}", reparto.Actor.Nombre, reparto.Papel == null ? "" : " como " + reparto.Papel);
			}
		}
		return 0;
	}
}
