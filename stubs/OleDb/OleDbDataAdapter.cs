// Stands in for the Access (Jet/ACE) database engine behind System.Data.OleDb (Mono's own OleDb throws
// NotImplementedException): the adapter is System.Data's DbDataAdapter over the OleDb commands here, which
// hand on to SQLite (Mono.Data.Sqlite). Fill and Update are the base class's; before an Update the
// OleDbCommandBuilder tied to the adapter writes the INSERT, UPDATE and DELETE commands.
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        internal OleDbCommandBuilder Builder;

        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) : this(new OleDbCommand(selectCommandText, selectConnection)) { }
        public OleDbDataAdapter(string selectCommandText, string selectConnectionString) : this(new OleDbCommand(selectCommandText, new OleDbConnection(selectConnectionString))) { }

        public new OleDbCommand SelectCommand { get => (OleDbCommand)base.SelectCommand; set => base.SelectCommand = value; }
        public new OleDbCommand InsertCommand { get => (OleDbCommand)base.InsertCommand; set => base.InsertCommand = value; }
        public new OleDbCommand UpdateCommand { get => (OleDbCommand)base.UpdateCommand; set => base.UpdateCommand = value; }
        public new OleDbCommand DeleteCommand { get => (OleDbCommand)base.DeleteCommand; set => base.DeleteCommand = value; }

        // Every Update overload of DbDataAdapter comes through here.
        protected override int Update(DataRow[] dataRows, DataTableMapping tableMapping)
        {
            if (Builder != null && dataRows.Length > 0)
                Builder.WriteCommands(dataRows[0].Table);
            return base.Update(dataRows, tableMapping);
        }
    }
}
