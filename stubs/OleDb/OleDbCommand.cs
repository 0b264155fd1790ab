// Stand-in for the Jet/OLE DB provider under Mono, NOT the real System.Data.OleDb (Mono does not
// implement it): the database is kept in SQLite through Mono.Data.Sqlite. Compiled into ArenaTool
// only when not on Windows; only the members ArenaTool calls exist.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public class OleDbCommand : IDisposable
    {
        private static readonly Regex Top = new Regex(@"^\s*select\s+top\s+(\d+)\s+(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private OleDbDataReader reader;

        public OleDbCommand()
        {
            CommandType = CommandType.Text;
            Parameters = new OleDbParameterCollection();
        }

        public OleDbCommand(string commandText, OleDbConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public CommandType CommandType { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = Build())
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>Whole numbers come back as Int32, as Jet gives them.</summary>
        public object ExecuteScalar()
        {
            using (SqliteCommand command = Build())
            {
                return ToJet(command.ExecuteScalar());
            }
        }

        public OleDbDataReader ExecuteReader()
        {
            using (SqliteCommand command = Build())
            {
                reader = new OleDbDataReader(command.ExecuteReader());
            }
            return reader;
        }

        /// <summary>Also closes the last reader, so its connection can close.</summary>
        public void Dispose()
        {
            if (reader != null)
            {
                reader.Dispose();
                reader = null;
            }
        }

        internal static object ToJet(object value) =>
            value is long number && number >= int.MinValue && number <= int.MaxValue ? (object)(int)number : value;

        /// <summary>The SQL stays as given but for TOP n, which becomes LIMIT n. Mono.Data.Sqlite binds a
        /// parameter by its name (with or without @) if the SQL has it, else in order to the ? marks.</summary>
        internal SqliteCommand Build()
        {
            Dispose();
            if (Connection == null || Connection.Inner == null)
            {
                throw new InvalidOperationException("The command needs an open connection.");
            }
            string sql = Top.Replace(CommandText ?? "", "select $2 limit $1");
            SqliteCommand command = new SqliteCommand(sql, Connection.Inner);
            foreach (OleDbParameter parameter in Parameters.Items)
            {
                command.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.Value ?? DBNull.Value));
            }
            return command;
        }
    }

    public class OleDbParameter
    {
        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> Items = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter(parameterName, value);
            Items.Add(parameter);
            return parameter;
        }

        public void AddRange(OleDbParameter[] values) => Items.AddRange(values);

        public void Clear() => Items.Clear();
    }
}
