/*
 * Tests the SolbeNex LINQ to SQL classes. Each test gets its own database file from ChikiDB.sql
 * through the field initializer, because xUnit makes a new class instance for every test.
 * AddClient saves a whole object graph with one SubmitChanges, and the tests read it back in new
 * contexts so results come from the database. The last tests work only on unsaved objects,
 * checking that association setters keep both ends and the foreign keys in step.
 */
using System;
using System.Data.Common;
using System.Data.Linq;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using SolbeNex;
using Xunit;

namespace Tests
{
	public class SolbeNexTests
	{
		private readonly string connection = Database.New("ChikiDB.sql");

		// A client with its person, a ticket with two lines of two products, and a booking.
		private void AddClient()
		{
			using (var db = new DataClasses1DataContext(this.connection))
			{
				var person = new Personas { Nom = "Anna", Cognom1 = "Puig" };
				var client = new Personas_Client { Codi = 4, Mail = "anna@example.org", Password = "secret", Personas = person };
				var ticket = new Tiquets { Id = 10, Personas = person, Data_act = new DateTime(2026, 5, 1) };
				var cake = new Productes { Id = 1, Nom = "Cake", Descripcio = "Chocolate", Preu = 3.5 };
				var juice = new Productes { Id = 2, Nom = "Juice", Descripcio = "Orange", Preu = 1.25 };
				ticket.linia_producteSets.Add(new linia_producteSet { Id = 100, Productes = cake, Preu = 3.5, Quantitat = 2 });
				ticket.linia_producteSets.Add(new linia_producteSet { Id = 101, Productes = juice, Preu = 1.25, Quantitat = 6 });
				// Only the client is inserted explicitly. The person, ticket, lines and products
				// are saved too, because they are reached through the associations set above.
				db.Personas_Clients.InsertOnSubmit(client);
				db.SubmitChanges();
			}
		}

		[Fact]
		public void ClientIsFoundByMailAndPassword()
		{
			this.AddClient();
			using (var db = new DataClasses1DataContext(this.connection))
			{
				Assert.Null(db.Personas_Clients.FirstOrDefault(c => c.Mail == "anna@example.org" && c.Password == "wrong"));
				var client = db.Personas_Clients.First(c => c.Mail == "anna@example.org" && c.Password == "secret");
				// The person gets Id 4 because setting Personas on a client copies its Codi into
				// the person's Id.
				Assert.Equal(4, client.Personas.Id);
				Assert.Equal("Puig", client.Personas.Cognom1);
			}
		}

		[Fact]
		public void ProductIsAddedChangedAndRemoved()
		{
			using (var db = new DataClasses1DataContext(this.connection))
			{
				db.Productes.InsertOnSubmit(new Productes { Id = 7, Nom = "Balloon", Descripcio = "Red", Preu = 0.5 });
				db.SubmitChanges();
			}
			using (var db = new DataClasses1DataContext(this.connection))
			{
				db.Productes.Single(p => p.Id == 7).Preu = 0.75;
				db.SubmitChanges();
			}
			using (var db = new DataClasses1DataContext(this.connection))
			{
				// Single without a predicate also proves the table holds just this one product.
				var product = db.Productes.Single();
				Assert.Equal(0.75, product.Preu);
				db.Productes.DeleteOnSubmit(product);
				db.SubmitChanges();
			}
			using (var db = new DataClasses1DataContext(this.connection))
			{
				Assert.Empty(db.Productes);
			}
		}

		[Fact]
		public void TicketIsReadBackWithItsLinesAndProducts()
		{
			this.AddClient();
			using (var db = new DataClasses1DataContext(this.connection))
			{
				var ticket = db.Personas.Single(p => p.Id == 4).Tiquets.Single();
				Assert.Equal(4, ticket.Client_id);
				Assert.Equal(new DateTime(2026, 5, 1), ticket.Data_act);
				// Sorting by Id makes the comparison independent of row order: rows 100 and 101
				// are cake times 2 and juice times 6.
				Assert.Equal(new[] { "Cake:2", "Juice:6" }, ticket.linia_producteSets.OrderBy(l => l.Id).Select(l => l.Productes.Nom + ":" + l.Quantitat));
				// Walks the associations from product back to ticket: the only juice line belongs
				// to ticket 10.
				Assert.Equal(10, db.Productes.Single(p => p.Nom == "Juice").linia_producteSets.Single().Tiquets.Id);
			}
		}

		[Fact]
		public void BookingsAreListedByDateAndFromThePerson()
		{
			this.AddClient();
			using (var db = new DataClasses1DataContext(this.connection))
			{
				var person = db.Personas.Single(p => p.Id == 4);
				// Booking 2 is added through the person's collection and booking 1 through the
				// table with Personas set; both ways must end with Persona_id 4.
				person.Productes_Reservas.Add(new Productes_Reserva { Id = 2, data = new DateTime(2026, 7, 4), Num_nens = 12, Hora_ini = 17, Hora_fi = 20, Hores = 3 });
				db.Productes_Reservas.InsertOnSubmit(new Productes_Reserva { Id = 1, Personas = person, data = new DateTime(2026, 6, 20), Num_nens = 8, Hora_ini = 10, Hora_fi = 12, Hores = 2 });
				db.SubmitChanges();
			}
			using (var db = new DataClasses1DataContext(this.connection))
			{
				// Booking 1 has the earlier date, so sorting by data gives 1 before 2, although 2
				// was added first.
				Assert.Equal(new[] { 1, 2 }, db.Productes_Reservas.Where(r => r.Persona_id == 4).OrderBy(r => r.data).Select(r => r.Id));
				var booking = db.Personas.Single(p => p.Id == 4).Productes_Reservas.Single(r => r.Id == 2);
				Assert.Equal(new DateTime(2026, 7, 4), booking.data);
				Assert.Equal(12, booking.Num_nens);
			}
		}

		[Fact]
		public void PersonWithTicketsGoesThroughDataContractSerializer()
		{
			this.AddClient();
			var serializer = new DataContractSerializer(typeof(Personas));
			var stream = new MemoryStream();
			using (var db = new DataClasses1DataContext(this.connection))
			{
				var loaded = db.Personas.Single();
				// The lines are loaded while the context is still open. The bookings are never
				// touched, and the test expects them to be absent from the XML.
				loaded.Tiquets.Single().linia_producteSets.Load();
				serializer.WriteObject(stream, loaded);
			}
			stream.Position = 0;
			Assert.DoesNotContain("Productes_Reservas", new StreamReader(stream).ReadToEnd());
			stream.Position = 0;
			var person = (Personas)serializer.ReadObject(stream);
			Assert.Equal("Anna", person.Nom);
			var ticket = person.Tiquets.Single();
			// Assert.Same means the link from ticket back to person is restored as the same
			// object, not a second copy.
			Assert.Same(person, ticket.Personas);
			Assert.Equal(new[] { 100, 101 }, ticket.linia_producteSets.Select(l => l.Id).OrderBy(id => id));
			Assert.Equal(new[] { 1, 2 }, ticket.linia_producteSets.Select(l => l.producte_id).OrderBy(id => id));
		}

		[Fact]
		public void AssociationSettersKeepBothSidesAndKeysInStep()
		{
			var ticket = new Tiquets { Id = 3 };
			var line = new linia_producteSet { Tiquets = ticket };
			Assert.Contains(line, ticket.linia_producteSets);
			Assert.Equal(3, line.Tiquet_id);
			line.Tiquets = null;
			Assert.Empty(ticket.linia_producteSets);
			Assert.Equal(0, line.Tiquet_id);

			var person = new Personas();
			var client = new Personas_Client { Codi = 9, Personas = person };
			Assert.Same(client, person.Personas_Client);
			Assert.Equal(9, person.Id);
			var booking = new Productes_Reserva { Personas = person };
			Assert.Contains(booking, person.Productes_Reservas);
			Assert.Equal(9, booking.Persona_id);
			Assert.Equal(9, new Tiquets { Personas = person }.Client_id);
			person.Personas_Client = null;
			Assert.Null(client.Personas);
			Assert.Equal(0, person.Id);
		}

		[Fact]
		public void ForeignKeyIdCannotChangeWhileItsReferenceIsLoaded()
		{
			var person = new Personas();
			// The client is not kept: setting its Personas is enough to tie the person's Id to it.
			new Personas_Client { Codi = 1, Personas = person };
			// Each key property throws while its reference is set. person.Id counts as such a key
			// because it follows Personas_Client.Codi.
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => person.Id = 2);
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => new Tiquets { Personas = person }.Client_id = 2);
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => new Productes_Reserva { Personas = person }.Persona_id = 2);
			var line = new linia_producteSet { Tiquets = new Tiquets(), Productes = new Productes() };
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => line.Tiquet_id = 2);
			Assert.Throws<ForeignKeyReferenceAlreadyHasValueException>(() => line.producte_id = 2);
		}

		[Fact]
		public void ChangeToARowChangedMeanwhileIsAConflict()
		{
			using (var db = new DataClasses1DataContext(this.connection))
			{
				db.Productes.InsertOnSubmit(new Productes { Id = 1, Nom = "Cake", Descripcio = "Chocolate", Preu = 3.5 });
				db.SubmitChanges();
			}
			using (var first = new DataClasses1DataContext(this.connection))
			using (var second = new DataClasses1DataContext(this.connection))
			{
				var mine = first.Productes.Single();
				// The second context changes the price after the first has read the row, so the
				// first context's update must be reported as a conflict.
				second.Productes.Single().Preu = 4;
				second.SubmitChanges();
				mine.Preu = 5;
				Assert.Throws<ChangeConflictException>(() => first.SubmitChanges());
			}
		}

		[Fact]
		public void ClientWithoutMailIsRefusedAndNothingOfItsSubmitStays()
		{
			using (var db = new DataClasses1DataContext(this.connection))
			{
				db.Productes.InsertOnSubmit(new Productes { Id = 1, Nom = "Cake", Descripcio = "Chocolate", Preu = 3.5 });
				// The client has no Mail, so the database refuses it. The product from the same
				// SubmitChanges must not stay either, as the empty tables below show.
				db.Personas_Clients.InsertOnSubmit(new Personas_Client { Codi = 1, Password = "secret" });
				Assert.ThrowsAny<DbException>(() => db.SubmitChanges());
			}
			using (var db = new DataClasses1DataContext(this.connection))
			{
				Assert.Empty(db.Productes);
				Assert.Empty(db.Personas_Clients);
			}
		}
	}
}
