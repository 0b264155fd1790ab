// Stand-in for the Jet/OLE DB provider under Mono, NOT the real System.Data.OleDb (Mono does not
// implement it): the database is kept in SQLite through Mono.Data.Sqlite. Compiled into ArenaTool
// only when not on Windows; only the members ArenaTool calls exist.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbConnection : IDisposable
    {
        internal SqliteConnection Inner;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>Only Data Source is used; Provider and the password are ignored.</summary>
        public string ConnectionString { get; set; }

        public ConnectionState State => Inner == null ? ConnectionState.Closed : ConnectionState.Open;

        /// <summary>A missing database file is created from schema.sql beside it.</summary>
        public void Open()
        {
            string path = Path.GetFullPath(DataSource());
            string schema = File.Exists(path) ? null : File.ReadAllText(Path.Combine(Path.GetDirectoryName(path), "schema.sql"));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            SqliteConnection inner = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path }.ToString());
            inner.Open();
            if (schema != null)
            {
                try
                {
                    using (SqliteCommand create = new SqliteCommand(schema, inner))
                    {
                        create.ExecuteNonQuery();
                    }
                }
                catch
                {
                    inner.Dispose();
                    File.Delete(path);
                    throw;
                }
            }
            Inner = inner;
        }

        public void Close()
        {
            if (Inner != null)
            {
                Inner.Dispose();
                Inner = null;
            }
        }

        /// <summary>Closes only: the connection can be opened again, as OleDbHelperxy does.</summary>
        public void Dispose() => Close();

        /// <summary>Rows: catalog, schema, TABLE_NAME, TABLE_TYPE ("TABLE").</summary>
        public DataTable GetSchema(string collectionName)
        {
            if (collectionName != "Tables")
            {
                throw new NotSupportedException("Only GetSchema(\"Tables\") is supported.");
            }
            DataTable tables = new DataTable("Tables");
            tables.Columns.AddRange(new[] { new DataColumn("TABLE_CATALOG"), new DataColumn("TABLE_SCHEMA"), new DataColumn("TABLE_NAME"), new DataColumn("TABLE_TYPE") });
            using (SqliteCommand command = new SqliteCommand("select name from sqlite_master where type='table' and name not like 'sqlite_%'", Inner))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    tables.Rows.Add(null, null, reader.GetString(0), "TABLE");
                }
            }
            return tables;
        }

        private string DataSource()
        {
            foreach (string part in (ConnectionString ?? "").Split(';'))
            {
                string[] pair = part.Split(new[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim().Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                {
                    return pair[1].Trim().Replace('\\', '/');
                }
            }
            throw new InvalidOperationException("The connection string has no Data Source.");
        }
    }
}
