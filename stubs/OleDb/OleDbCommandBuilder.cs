// Stands in for the Access (Jet/ACE) database engine behind System.Data.OleDb (Mono's own OleDb throws
// NotImplementedException): the command builder writes the INSERT, UPDATE and DELETE commands of its adapter
// for SQLite (Mono.Data.Sqlite), from the table that the adapter's SELECT reads and from that table's primary
// key as the database holds it. Columns are matched by name in any case, so the DataTable may hold them in
// another order, hold only some of them, or be built in memory and never filled.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public sealed class OleDbCommandBuilder : Component
    {
        private readonly OleDbDataAdapter adapter;

        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
            this.adapter = adapter;
            adapter.Builder = this;
        }

        private sealed class DbColumn { public string Name; public int Key; public DataColumn Column; }

        /// <summary>Writes the adapter's INSERT, UPDATE and DELETE for the rows of this DataTable: INSERT and UPDATE carry every column the table shares with the database table,
        /// UPDATE and DELETE find the row by the original values of the primary key.</summary>
        internal void WriteCommands(DataTable dataTable)
        {
            OleDbCommand select = adapter.SelectCommand;
            if (select?.Connection == null)
                throw new InvalidOperationException("Il comando SELECT dell'adapter non ha una connessione.");
            Match from = Regex.Match(select.CommandText ?? "", @"\bFROM\s+(\[[^\]]+\]|\w+)", RegexOptions.IgnoreCase);
            if (!from.Success)
                throw new InvalidOperationException("Impossibile ricavare la tabella dal comando SELECT: " + select.CommandText);
            string table = from.Groups[1].Value.Trim('[', ']');

            var columns = new List<DbColumn>();
            OleDbConnection connection = select.Connection;
            bool opened = connection.State != ConnectionState.Open;
            if (opened) connection.Open();
            try
            {
                using (var info = new OleDbCommand("PRAGMA table_info('" + table.Replace("'", "''") + "')", connection))
                using (OleDbDataReader reader = info.ExecuteReader())
                    while (reader.Read())
                    {
                        string name = reader["name"].ToString();
                        columns.Add(new DbColumn
                        {
                            Name = name,
                            Key = Convert.ToInt32(reader["pk"]),
                            Column = dataTable.Columns.Cast<DataColumn>().FirstOrDefault(c => c.ColumnName == name)
                                  ?? dataTable.Columns.Cast<DataColumn>().FirstOrDefault(c => string.Equals(c.ColumnName, name, StringComparison.OrdinalIgnoreCase)),
                        });
                    }
            }
            finally
            {
                if (opened) connection.Close();
            }
            if (columns.Count == 0)
                throw new InvalidOperationException("La tabella '" + table + "' non esiste nel database.");

            List<DbColumn> shared = columns.Where(c => c.Column != null).ToList();
            List<DbColumn> key = columns.Where(c => c.Key > 0).OrderBy(c => c.Key).ToList();
            if (key.Count == 0)
                throw new InvalidOperationException("La tabella '" + table + "' non ha una chiave primaria.");
            DbColumn missing = key.FirstOrDefault(c => c.Column == null);
            if (missing != null)
                throw new InvalidOperationException("Manca la colonna chiave '" + missing.Name + "' della tabella '" + table + "'.");

            string q(DbColumn c) => "[" + c.Name + "]";
            string where = " WHERE " + string.Join(" AND ", key.Select(c => q(c) + " = ?"));

            adapter.InsertCommand = Write(connection,
                "INSERT INTO [" + table + "] (" + string.Join(", ", shared.Select(q)) + ") VALUES (" + string.Join(", ", shared.Select(c => "?")) + ")",
                shared.Select(c => (c.Column, DataRowVersion.Current)));
            adapter.UpdateCommand = Write(connection,
                "UPDATE [" + table + "] SET " + string.Join(", ", shared.Select(c => q(c) + " = ?")) + where,
                shared.Select(c => (c.Column, DataRowVersion.Current)).Concat(key.Select(c => (c.Column, DataRowVersion.Original))));
            adapter.DeleteCommand = Write(connection,
                "DELETE FROM [" + table + "]" + where,
                key.Select(c => (c.Column, DataRowVersion.Original)));
        }

        private static OleDbCommand Write(OleDbConnection connection, string sql,
            IEnumerable<(DataColumn Column, DataRowVersion Version)> parameters)
        {
            var command = new OleDbCommand(sql, connection) { UpdatedRowSource = UpdateRowSource.None };
            foreach (var (column, version) in parameters)
                command.Parameters.Add(new OleDbParameter { ParameterName = "?", SourceColumn = column.ColumnName, SourceVersion = version });
            return command;
        }
    }
}
