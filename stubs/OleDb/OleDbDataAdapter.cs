// Stand-in for the Jet/OLE DB provider under Mono, NOT the real System.Data.OleDb (Mono does not
// implement it): the database is kept in SQLite through Mono.Data.Sqlite. Compiled into ArenaTool
// only when not on Windows; only the members ArenaTool calls exist.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbDataAdapter
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, selectConnection);
        }

        public OleDbCommand SelectCommand { get; set; }

        /// <summary>Needs the connection open, as OleDbHelperxy leaves it; integer columns are Int32.</summary>
        public int Fill(DataTable dataTable)
        {
            DataTable raw = new DataTable();
            using (SqliteCommand command = SelectCommand.Build())
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(command))
            {
                adapter.Fill(raw);
            }
            if (dataTable.Columns.Count == 0)
            {
                foreach (DataColumn column in raw.Columns)
                {
                    dataTable.Columns.Add(column.ColumnName, column.DataType == typeof(long) ? typeof(int) : column.DataType);
                }
            }
            foreach (DataRow row in raw.Rows)
            {
                dataTable.Rows.Add(Array.ConvertAll(row.ItemArray, OleDbCommand.ToJet));
            }
            return raw.Rows.Count;
        }
    }

    public class OleDbDataReader : IDisposable
    {
        private readonly SqliteDataReader reader;

        internal OleDbDataReader(SqliteDataReader reader)
        {
            this.reader = reader;
        }

        public int FieldCount => reader.FieldCount;

        public string GetName(int ordinal) => reader.GetName(ordinal);

        public void Dispose() => reader.Dispose();
    }
}
