/*
 * Works on two LINQ to SQL databases in turn. It prints the unfinished ConfEvents events in order
 * of start date. With one SolbeNex context it then adds a client with its person, a ticket line
 * for a new product and a booking. Last, a second context lists every client with its tickets,
 * lines and bookings, so those rows are read back from the database.
 */
using System;
using System.Linq;

namespace Example
{
	public static class Program
	{
		public static void Main()
		{
			using (var events = new ConfEvents.DataClasses1DataContext())
			{
				foreach (var e in events.eventos.Where(e => !e.finalizado).OrderBy(e => e.fInicio))
				{
					Console.WriteLine("Event {0}: {1} at {2}, from {3:d}", e.Id, e.nombre, e.sede, e.fInicio);
				}
			}
			using (var db = new SolbeNex.DataClasses1DataContext())
			{
				// Each new key is the current maximum plus one: with Codi 3 and 5 stored, codi is
				// 6. The cast to int? lets Max return null on an empty table, which ?? turns into
				// 0, so the first key is 1.
				int codi = (db.Personas_Clients.Max(c => (int?)c.Codi) ?? 0) + 1;
				var client = new SolbeNex.Personas_Client { Codi = codi, Mail = "client" + codi + "@example.org", Password = "secret" };
				client.Personas = new SolbeNex.Personas { Nom = "Client " + codi, Provincia = "Girona" };
				var product = new SolbeNex.Productes { Id = (db.Productes.Max(p => (int?)p.Id) ?? 0) + 1, Nom = "Party", Descripcio = "Birthday party", Preu = 12.5 };
				var ticket = new SolbeNex.Tiquets { Id = (db.Tiquets.Max(t => (int?)t.Id) ?? 0) + 1, Personas = client.Personas, Estat = 0, Data_act = DateTime.Today };
				ticket.linia_producteSets.Add(new SolbeNex.linia_producteSet { Id = (db.linia_producteSets.Max(l => (int?)l.Id) ?? 0) + 1, Productes = product, Preu = product.Preu, Quantitat = 2 });
				client.Personas.Productes_Reservas.Add(new SolbeNex.Productes_Reserva { Id = (db.Productes_Reservas.Max(r => (int?)r.Id) ?? 0) + 1, data = DateTime.Today, Num_nens = 8, Hora_ini = 17, Hora_fi = 19, Hores = 2 });
				// Only the client is handed to InsertOnSubmit. The other new objects reach
				// SubmitChanges through the associations set above.
				db.Personas_Clients.InsertOnSubmit(client);
				db.SubmitChanges();
			}
			using (var db = new SolbeNex.DataClasses1DataContext())
			{
				foreach (var client in db.Personas_Clients.OrderBy(c => c.Codi))
				{
					Console.WriteLine("Client {0} {1}: {2}", client.Codi, client.Mail, client.Personas.Nom);
					foreach (var ticket in client.Personas.Tiquets)
					{
						Console.WriteLine("  Ticket {0} of {1:d}", ticket.Id, ticket.Data_act);
						foreach (var line in ticket.linia_producteSets)
						{
							Console.WriteLine("    {0} x {1} at {2}", line.Quantitat, line.Productes.Nom, line.Preu);
						}
					}
					foreach (var booking in client.Personas.Productes_Reservas)
					{
						Console.WriteLine("  Booking {0:d} {1}-{2}h, {3} children", booking.data, booking.Hora_ini, booking.Hora_fi, booking.Num_nens);
					}
				}
			}
		}
	}
}
