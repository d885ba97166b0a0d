using System;
using System.Data.Linq;
using System.IO;

namespace Tests
{
	internal static class Database
	{
		// A new database file made from a shipped schema; returns its connection string.
		public static string New(string schema)
		{
			string connection = "Data Source=" + Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sdf");
			using (var db = new DataContext(connection))
			{
				db.ExecuteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, schema)));
			}
			return connection;
		}
	}
}
