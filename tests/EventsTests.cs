/*
 * Two xUnit tests run the ConfEvents context against a new database file made from cevents.sql for
 * each test. The first test inserts rows with raw SQL, leaving cliente and notas out of two of
 * them, and then reads back the unfinished rows sorted by start date. The second inserts, updates
 * and deletes through the context, each step with its own SubmitChanges.
 */
using System;
using System.Linq;
using ConfEvents;
using Xunit;

namespace Tests
{
	public class EventsTests
	{
		[Fact]
		public void OpenEventsAreReadByStartDate()
		{
			string connection = Database.New("cevents.sql");
			string notes = new string('n', 5000);
			using (var db = new DataClasses1DataContext(connection))
			{
				// ExecuteCommand turns {0} to {6} into command parameters, so the dates, flags and
				// long text are passed as values, not spliced into the SQL.
				db.ExecuteCommand("INSERT INTO eventos (nombre, cliente, bloqueada, fInicio, notas, finalizado, coordinador) VALUES ({0}, {1}, {2}, {3}, {4}, {5}, {6})", "Late", 7, true, new DateTime(2026, 6, 1), notes, false, true);
				const string insert = "INSERT INTO eventos (nombre, bloqueada, fInicio, finalizado, coordinador) VALUES ({0}, {1}, {2}, {3}, {4})";
				db.ExecuteCommand(insert, "Done", false, new DateTime(2026, 1, 1), true, false);
				db.ExecuteCommand(insert, "Early", false, new DateTime(2026, 3, 1), false, false);
			}
			using (var db = new DataClasses1DataContext(connection))
			{
				var open = db.eventos.Where(e => !e.finalizado).OrderBy(e => e.fInicio).ToList();
				Assert.Equal(new[] { "Early", "Late" }, open.Select(e => e.nombre));
				Assert.Equal(new DateTime(2026, 3, 1), open[0].fInicio);
				Assert.Null(open[0].cliente);
				Assert.Null(open[0].notas);
				Assert.Equal(7, open[1].cliente);
				Assert.True(open[1].bloqueada && open[1].coordinador);
				Assert.Equal(notes, open[1].notas);
			}
		}

		[Fact]
		public void EventsAreAddedChangedAndRemoved()
		{
			string connection = Database.New("cevents.sql");
			using (var db = new DataClasses1DataContext(connection))
			{
				var added = new eventos { nombre = "Added", fInicio = new DateTime(2026, 5, 1) };
				db.eventos.InsertOnSubmit(added);
				db.SubmitChanges();
				// This holds only if the key generated by the database was read back into the
				// object during the insert.
				Assert.NotEqual(0, added.Id);
				added.finalizado = true;
				db.SubmitChanges();
			}
			using (var db = new DataClasses1DataContext(connection))
			{
				var read = db.eventos.Single();
				Assert.True(read.finalizado);
				db.eventos.DeleteOnSubmit(read);
				db.SubmitChanges();
				Assert.Empty(db.eventos);
			}
		}
	}
}
