/*
 * Checks the entity classes without a database. Both sides of an association must stay in step in
 * memory, and entities must survive a DataContractSerializer round trip with their associations.
 * Property changes must raise the change events.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Xunit;

namespace PelroRo.Comun.Tests
{
	public class EntidadesTests
	{
		[Fact]
		public void LasRelacionesSeMantienenEnMemoria()
		{
			var pelicula = new Pelicula { PeliculaID = 7 };
			var alquiler = new Alquiler { Pelicula = pelicula };
			Assert.Same(alquiler, pelicula.Alquileres.Single());
			Assert.Equal(7, alquiler.PeliculaID);

			var usuario = new Usuario { UsuarioID = 3 };
			usuario.Alquileres.Add(alquiler);
			Assert.Same(usuario, alquiler.Usuario);
			Assert.Equal(3, alquiler.SocioID);
			// Once the Pelicula association is set, assigning the foreign key directly throws.
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => alquiler.PeliculaID = 8);

			// Clearing the association removes the rental from the film's collection and resets
			// PeliculaID to 0.
			alquiler.Pelicula = null;
			Assert.Empty(pelicula.Alquileres);
			Assert.Equal(0, alquiler.PeliculaID);
		}

		[Fact]
		public void SeEnviaPorLaRedConDataContractSerializer()
		{
			var pelicula = new Pelicula { PeliculaID = 5, Titulo = "Volver", CodBarras = "8414533043847" };
			pelicula.ActoresPeliculas.Add(new ActoresPelicula { Papel = "Raimunda", Actor = new Actor { ActorID = 2, Nombre = "Carmen Maura" } });
			var leida = IdaYVuelta(pelicula);
			Assert.Equal(new object[] { 5, "Volver", "8414533043847" }, new object[] { leida.PeliculaID, leida.Titulo, leida.CodBarras });
			var reparto = leida.ActoresPeliculas.Single();
			Assert.Equal(new object[] { "Raimunda", 2, "Carmen Maura" }, new object[] { reparto.Papel, reparto.Actor.ActorID, reparto.Actor.Nombre });
			Assert.Same(leida, reparto.Pelicula);
			leida.Alquileres.Add(new Alquiler());
			Assert.Same(leida, leida.Alquileres.Single().Pelicula);

			var socio = IdaYVuelta(new Socio { UsuarioID = 4, NIF = "12345678Z", Clave = "clave", Rol = 2, Nombre = "Ana", Saldo = 150 });
			// Clave comes back null after the round trip, so it is left out of serialization,
			// while the other values return.
			Assert.Equal(new object[] { 4, "12345678Z", null, (short)2, "Ana", 150m }, new object[] { socio.UsuarioID, socio.NIF, socio.Clave, socio.Rol, socio.Nombre, socio.Saldo });
			socio.Puntuaciones.Add(new Puntuacion());
			// The deserialized object's collections still keep the foreign key in step: adding a
			// Puntuacion sets its SocioID to 4.
			Assert.Equal(4, socio.Puntuaciones.Single().SocioID);
		}

		static T IdaYVuelta<T>(T entidad)
		{
			var serializador = new DataContractSerializer(typeof(T));
			var flujo = new MemoryStream();
			serializador.WriteObject(flujo, entidad);
			flujo.Position = 0;
			return (T)serializador.ReadObject(flujo);
		}

		[Fact]
		public void AvisaDeCadaCambioConElNombreDeLaPropiedad()
		{
			var actor = new Actor { Nombre = "Carmen Maura" };
			var avisos = new List<string>();
			actor.PropertyChanging += (sender, e) => avisos.Add("cambia " + ((Actor)sender).Nombre);
			actor.PropertyChanged += (sender, e) => avisos.Add(e.PropertyName + " " + ((Actor)sender).Nombre);
			// Assigning the value it already has raises no event; PropertyChanging still sees the
			// old name, while PropertyChanged sees the new one.
			actor.Nombre = "Carmen Maura";
			actor.Nombre = "Chus Lampreave";
			Assert.Equal(new[] { "cambia Carmen Maura", "Nombre Chus Lampreave" }, avisos);
		}
	}
}
