/*
 * Runs the entity mappings against the live database from end to end. Each test saves entities
 * through one EntidadesDataContext and reads them back through another. Together they check column
 * types, generated keys, optimistic concurrency, duplicate-key errors, loaded associations and
 * per-role user classes. Rows persist across runs, so each test finds its own data by a random
 * prefix or key.
 */
using System;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using Xunit;

namespace PelroRo.Comun.Tests
{
	// Needs the database of the Settings running: the stand-in of stubs/SqlServer (see test.sh).
	public class BaseDeDatosTests
	{
		/// <summary>
		/// Eight hex characters from a new GUID, fixed for the test run; titles and NIFs start with
		/// it, so queries find only the rows this run inserted even though the database keeps data
		/// from earlier runs.
		/// </summary>
		static readonly string marca = Guid.NewGuid().ToString("N").Substring(0, 8);

		static Pelicula NuevaPelicula(string titulo)
		{
			return new Pelicula { CodBarras = "8414533043847", Titulo = marca + titulo, Sinopsis = new string('s', 2000), Duracion = 118, Novedad = true, Clasificacion = 18, Genero = 7, UnidadesVenta = 2 };
		}

		static Socio NuevoSocio(string nif)
		{
			return new Socio { NIF = nif, Clave = "clave", Rol = 2, Nombre = "Ana", CodigoPostal = 28001, Saldo = 150 };
		}

		[Fact]
		public void AbreLaBaseDeDatosYLeeLoGuardadoConSusTipos()
		{
			// The milliseconds survive the TDS datetime encoding in 1/300-second ticks: 120 × 0.3
			// gives exactly 36 ticks, and 36 / 0.3 gives back 120 ms, so the equality checked
			// later holds.
			var fecha = new DateTime(2026, 3, 14, 18, 30, 5, 120);
			var pelicula = NuevaPelicula("B");
			var socio = NuevoSocio("12345678Z");
			using (var db = new EntidadesDataContext())
			{
				db.Peliculas.InsertOnSubmit(pelicula);
				db.Peliculas.InsertOnSubmit(NuevaPelicula("A"));
				db.Alquilers.InsertOnSubmit(new Alquiler { Pelicula = pelicula, Usuario = socio, FechaAlquiler = fecha });
				db.SubmitChanges();
			}
			// A new SqlConnection built from the default connection string gives a context with an
			// empty identity cache, so every value below is read from the database, not from the
			// objects just saved.
			using (var db = new EntidadesDataContext(new SqlConnection(new EntidadesDataContext().Connection.ConnectionString)))
			{
				var peliculas = db.Peliculas.Where(p => p.Titulo.StartsWith(marca));
				Assert.Equal(2, peliculas.Count());
				Assert.True(peliculas.Any(p => p.Novedad && p.Genero == 7));
				Assert.False(peliculas.Any(p => p.Duracion > 118));
				var leida = peliculas.OrderByDescending(p => p.Titulo).First();
				// Genero and Clasificacion come back as short, UnidadesAlquiler defaults to 0 and
				// URLTrailer, never set, is null; the 2000-character synopsis checks that long
				// text survives the round trip.
				Assert.Equal(new object[] { marca + "B", "8414533043847", 2000, (short)7, (short)18, true, 2, 0, null },
					new object[] { leida.Titulo, leida.CodBarras, leida.Sinopsis.Length, leida.Genero, leida.Clasificacion, leida.Novedad, leida.UnidadesVenta, leida.UnidadesAlquiler, leida.URLTrailer });
				var alquiler = db.Alquilers.First(a => a.PeliculaID == leida.PeliculaID);
				Assert.Equal(fecha, alquiler.FechaAlquiler);
				Assert.Null(alquiler.FechaRecogida);
				var leido = (Socio)db.Usuarios.First(u => u.UsuarioID == alquiler.SocioID);
				Assert.Equal(new object[] { "12345678Z", "Ana", 28001m, 150m, null }, new object[] { leido.NIF, leido.Nombre, leido.CodigoPostal, leido.Saldo, leido.Email });
			}
		}

		[Fact]
		public void GuardaCambiosDetectaConflictosYBorra()
		{
			var pelicula = NuevaPelicula("Cambios");
			using (var db = new EntidadesDataContext())
			{
				db.Peliculas.InsertOnSubmit(pelicula);
				db.SubmitChanges();
				Assert.True(pelicula.PeliculaID > 0);
				pelicula.Titulo = marca + "Cambiada";
				db.SubmitChanges();
			}
			using (var db = new EntidadesDataContext())
			using (var otro = new EntidadesDataContext())
			{
				var mia = db.Peliculas.Single(p => p.PeliculaID == pelicula.PeliculaID);
				Assert.Equal(marca + "Cambiada", mia.Titulo);
				// Another context changes the row first, so db's update no longer matches the
				// values it read, and SubmitChanges must throw ChangeConflictException.
				otro.Peliculas.Single(p => p.PeliculaID == pelicula.PeliculaID).UnidadesAlquiladas = 1;
				otro.SubmitChanges();
				mia.UnidadesAlquiladas = 5;
				Assert.Throws<ChangeConflictException>(() => db.SubmitChanges());
			}
			using (var db = new EntidadesDataContext())
			{
				db.Peliculas.DeleteOnSubmit(db.Peliculas.Single(p => p.PeliculaID == pelicula.PeliculaID));
				db.SubmitChanges();
				Assert.False(db.Peliculas.Any(p => p.PeliculaID == pelicula.PeliculaID));
			}
		}

		[Fact]
		public void UnaClavePrimariaRepetidaEsSqlExceptionYLaConexionSigue()
		{
			var pelicula = NuevaPelicula("Puntuada");
			var socio = NuevoSocio("00000001R");
			// The key is set by hand rather than generated, so a random one avoids rows left by
			// earlier runs.
			var id = new Random().Next(1, int.MaxValue);
			using (var db = new EntidadesDataContext())
			{
				db.Puntuacions.InsertOnSubmit(new Puntuacion { PuntuacionID = id, Pelicula = pelicula, Usuario = socio, ValorPuntuacion = 4 });
				db.SubmitChanges();
			}
			using (var db = new EntidadesDataContext())
			{
				db.Puntuacions.InsertOnSubmit(new Puntuacion { PuntuacionID = id, PeliculaID = pelicula.PeliculaID, SocioID = socio.UsuarioID, ValorPuntuacion = 5 });
				// The second insert reuses the key. The SqlException must carry number 2627, and
				// the same context must still query afterwards and find the first row's value 4.
				Assert.Equal(2627, Assert.Throws<SqlException>(() => db.SubmitChanges()).Number);
				Assert.Equal(4m, db.Puntuacions.Where(p => p.PuntuacionID == id).Select(p => p.ValorPuntuacion).Single());
			}
		}

		[Fact]
		public void CargaLasRelacionesDesdeLaBaseDeDatos()
		{
			var pelicula = NuevaPelicula("Reparto");
			pelicula.ActoresPeliculas.Add(new ActoresPelicula { Actor = new Actor { Nombre = "Carmen Maura" }, Papel = "Raimunda" });
			var socio = NuevoSocio("00000002W");
			socio.Alquileres.Add(new Alquiler { Pelicula = pelicula, FechaAlquiler = DateTime.Today });
			using (var db = new EntidadesDataContext())
			{
				// Only the socio is queued; the rental, film, cast entry and actor reach the
				// database through its associations.
				db.Usuarios.InsertOnSubmit(socio);
				db.SubmitChanges();
			}
			using (var db = new EntidadesDataContext())
			{
				var leida = db.Peliculas.Single(p => p.PeliculaID == pelicula.PeliculaID);
				var reparto = leida.ActoresPeliculas.Single();
				Assert.Equal(new object[] { "Raimunda", "Carmen Maura" }, new object[] { reparto.Papel, reparto.Actor.Nombre });
				// Same proves the identity cache returns one film object, whether it is reached by
				// query or through the rental.
				Assert.Same(leida, db.Usuarios.Single(u => u.UsuarioID == socio.UsuarioID).Alquileres.Single().Pelicula);
			}
		}

		[Fact]
		public void CadaUsuarioVuelveComoSuClaseSegunElRol()
		{
			// Three users share one NIF with roles 0, 1 and 2; ordering by Rol below must give
			// back the classes Usuario, Admin and Socio in that order.
			var usuarios = new Usuario[] { new Usuario { NIF = marca + "U", Clave = "u", Rol = 0 }, new Admin { NIF = marca + "U", Clave = "a", Rol = 1 }, NuevoSocio(marca + "U") };
			using (var db = new EntidadesDataContext())
			{
				db.Usuarios.InsertAllOnSubmit(usuarios);
				db.SubmitChanges();
			}
			using (var db = new EntidadesDataContext())
			{
				var leidos = db.Usuarios.Where(u => u.NIF == marca + "U").OrderBy(u => u.Rol).ToList();
				Assert.Equal(new[] { typeof(Usuario), typeof(Admin), typeof(Socio) }, leidos.Select(u => u.GetType()));
				var socio = db.Usuarios.OfType<Socio>().Single(s => s.NIF == marca + "U");
				Assert.Equal(new object[] { "Ana", 150m }, new object[] { socio.Nombre, socio.Saldo });
			}
		}
	}
}
