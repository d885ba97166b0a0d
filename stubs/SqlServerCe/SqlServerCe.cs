// Stand-in for SQL Server: LINQ to SQL speaks its SQL Server Compact dialect to
// this ADO.NET provider (the System.Data.SqlServerCe names it looks up), which hands
// every call on to SQLite through Mono.Data.Sqlite. "Data Source" names the SQLite file.
namespace System.Data.SqlServerCe
{
	using System.Collections;
	using System.Data.Common;
	using System.Text.RegularExpressions;
	using Mono.Data.Sqlite;

	/// <summary>
	/// Only CreateConnection is overridden here. The real factory also creates commands, parameters
	/// and the other provider objects, which this one leaves to the DbProviderFactory defaults.
	/// </summary>
	public sealed class SqlCeProviderFactory : DbProviderFactory
	{
		public static readonly SqlCeProviderFactory Instance = new SqlCeProviderFactory();

		public override DbConnection CreateConnection()
		{
			return new SqlCeConnection();
		}
	}

	public sealed class SqlCeConnection : DbConnection
	{
		internal readonly SqliteConnection connection = new SqliteConnection();

		public override string ConnectionString
		{
			get { return this.connection.ConnectionString; }
			set { this.connection.ConnectionString = value; }
		}

		public override string Database
		{
			get { return this.connection.Database; }
		}

		public override string DataSource
		{
			get { return this.connection.DataSource; }
		}

		public override string ServerVersion
		{
			get { return this.connection.ServerVersion; }
		}

		public override ConnectionState State
		{
			get { return this.connection.State; }
		}

		public override void ChangeDatabase(string databaseName)
		{
			this.connection.ChangeDatabase(databaseName);
		}

		public override void Close()
		{
			this.connection.Close();
		}

		public override void Open()
		{
			this.connection.Open();
		}

		protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
		{
			return new SqlCeTransaction(this, this.connection.BeginTransaction(isolationLevel));
		}

		protected override DbCommand CreateDbCommand()
		{
			return new SqlCeCommand { Connection = this };
		}
	}

	public sealed class SqlCeTransaction : DbTransaction
	{
		private readonly SqlCeConnection connection;

		internal readonly SqliteTransaction transaction;

		internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction transaction)
		{
			this.connection = connection;
			this.transaction = transaction;
		}

		protected override DbConnection DbConnection
		{
			get { return this.connection; }
		}

		public override IsolationLevel IsolationLevel
		{
			get { return this.transaction.IsolationLevel; }
		}

		public override void Commit()
		{
			this.transaction.Commit();
		}

		public override void Rollback()
		{
			this.transaction.Rollback();
		}
	}

	public sealed class SqlCeCommand : DbCommand
	{
		// SQLite has no schemas, writes "SELECT TOP (n) ..." as "SELECT ... LIMIT n"
		// and reads the key of the last insert with last_insert_rowid().
		private static readonly Regex schema = new Regex(@"\[dbo\]\.");

		private static readonly Regex top = new Regex(@"^SELECT TOP \(([^)]+)\) (.*)$", RegexOptions.Singleline);

		private readonly SqliteCommand command = new SqliteCommand();

		private SqlCeConnection connection;

		private SqlCeTransaction transaction;

		/// <summary>
		/// CommandText keeps the text as given, and only the copy passed to SQLite is rewritten.
		/// The real command runs its text unchanged.
		/// </summary>
		public override string CommandText { get; set; }

		public override int CommandTimeout
		{
			get { return this.command.CommandTimeout; }
			set { this.command.CommandTimeout = value; }
		}

		public override CommandType CommandType
		{
			get { return this.command.CommandType; }
			set { this.command.CommandType = value; }
		}

		public override bool DesignTimeVisible { get; set; }

		public override UpdateRowSource UpdatedRowSource { get; set; }

		protected override DbConnection DbConnection
		{
			get { return this.connection; }
			set
			{
				this.connection = (SqlCeConnection)value;
				this.command.Connection = this.connection == null ? null : this.connection.connection;
			}
		}

		protected override DbParameterCollection DbParameterCollection
		{
			get { return this.command.Parameters; }
		}

		protected override DbTransaction DbTransaction
		{
			get { return this.transaction; }
			set
			{
				this.transaction = (SqlCeTransaction)value;
				this.command.Transaction = this.transaction == null ? null : this.transaction.transaction;
			}
		}

		public override void Cancel()
		{
			this.command.Cancel();
		}

		public override void Prepare()
		{
			this.command.Prepare();
		}

		protected override DbParameter CreateDbParameter()
		{
			return this.command.CreateParameter();
		}

		private SqliteCommand Translated()
		{
			// Runs again on every execution. For example "SELECT TOP (1) [t0].[Id] FROM
			// [dbo].[eventos] AS [t0]" loses the schema prefix, then becomes "SELECT [t0].[Id]
			// FROM [eventos] AS [t0] LIMIT 1". The TOP rewrite only applies when the text starts
			// with that clause.
			this.command.CommandText = top.Replace(schema.Replace(this.CommandText, ""), "SELECT $2 LIMIT $1").Replace("CONVERT(Int,@@IDENTITY)", "last_insert_rowid()");
			return this.command;
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			return new SqlCeDataReader(this.Translated().ExecuteReader(behavior));
		}

		public override int ExecuteNonQuery()
		{
			return this.Translated().ExecuteNonQuery();
		}

		public override object ExecuteScalar()
		{
			return this.Translated().ExecuteScalar();
		}
	}

	public sealed class SqlCeDataReader : DbDataReader
	{
		private readonly SqliteDataReader reader;

		internal SqlCeDataReader(SqliteDataReader reader)
		{
			this.reader = reader;
		}

		public override int Depth
		{
			get { return this.reader.Depth; }
		}

		public override int FieldCount
		{
			get { return this.reader.FieldCount; }
		}

		public override bool HasRows
		{
			get { return this.reader.HasRows; }
		}

		public override bool IsClosed
		{
			get { return this.reader.IsClosed; }
		}

		public override int RecordsAffected
		{
			get { return this.reader.RecordsAffected; }
		}

		public override object this[int ordinal]
		{
			get { return this.reader[ordinal]; }
		}

		public override object this[string name]
		{
			get { return this.reader[name]; }
		}

		public override void Close()
		{
			this.reader.Close();
		}

		public override bool GetBoolean(int ordinal)
		{
			return this.reader.GetBoolean(ordinal);
		}

		public override byte GetByte(int ordinal)
		{
			return this.reader.GetByte(ordinal);
		}

		public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
		{
			return this.reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
		}

		public override char GetChar(int ordinal)
		{
			return this.reader.GetChar(ordinal);
		}

		public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
		{
			return this.reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
		}

		public override string GetDataTypeName(int ordinal)
		{
			return this.reader.GetDataTypeName(ordinal);
		}

		public override DateTime GetDateTime(int ordinal)
		{
			return this.reader.GetDateTime(ordinal);
		}

		public override decimal GetDecimal(int ordinal)
		{
			return this.reader.GetDecimal(ordinal);
		}

		public override double GetDouble(int ordinal)
		{
			return this.reader.GetDouble(ordinal);
		}

		public override IEnumerator GetEnumerator()
		{
			return this.reader.GetEnumerator();
		}

		public override Type GetFieldType(int ordinal)
		{
			return this.reader.GetFieldType(ordinal);
		}

		public override float GetFloat(int ordinal)
		{
			return this.reader.GetFloat(ordinal);
		}

		public override Guid GetGuid(int ordinal)
		{
			return this.reader.GetGuid(ordinal);
		}

		public override short GetInt16(int ordinal)
		{
			return this.reader.GetInt16(ordinal);
		}

		public override int GetInt32(int ordinal)
		{
			return this.reader.GetInt32(ordinal);
		}

		public override long GetInt64(int ordinal)
		{
			return this.reader.GetInt64(ordinal);
		}

		public override string GetName(int ordinal)
		{
			return this.reader.GetName(ordinal);
		}

		public override int GetOrdinal(string name)
		{
			return this.reader.GetOrdinal(name);
		}

		public override string GetString(int ordinal)
		{
			return this.reader.GetString(ordinal);
		}

		public override object GetValue(int ordinal)
		{
			return this.reader.GetValue(ordinal);
		}

		public override int GetValues(object[] values)
		{
			return this.reader.GetValues(values);
		}

		public override DataTable GetSchemaTable()
		{
			return this.reader.GetSchemaTable();
		}

		public override bool IsDBNull(int ordinal)
		{
			return this.reader.IsDBNull(ordinal);
		}

		public override bool NextResult()
		{
			return this.reader.NextResult();
		}

		public override bool Read()
		{
			return this.reader.Read();
		}
	}
}
