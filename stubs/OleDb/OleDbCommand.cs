// Stands in for the Access (Jet/ACE) database engine behind System.Data.OleDb (Mono's own OleDb throws
// NotImplementedException): commands hand on to SQLite (Mono.Data.Sqlite), after turning Jet's SQL into
// SQLite's where the two differ: parameters are positional whether written "?" or "@Name" (the names given
// to the parameters are ignored, their order counts), "SELECT TOP n ..." becomes "SELECT ... LIMIT n", and
// a GROUP BY without ORDER BY comes back sorted by its GROUP BY columns, as Jet (which groups by sorting) gives it.
// Values read come back as Jet gives them: a whole number that SQLite holds as Int64 comes back as Int32
// (Jet's Long), so COUNT(*) is an Int32.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; Connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;
        public new OleDbConnection Connection { get; set; }
        protected override DbConnection DbConnection { get => Connection; set => Connection = (OleDbConnection)value; }
        protected override DbTransaction DbTransaction { get; set; }
        public new OleDbParameterCollection Parameters => parameters;
        protected override DbParameterCollection DbParameterCollection => parameters;

        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new OleDbParameter();

        public new OleDbDataReader ExecuteReader() => ExecuteReader(CommandBehavior.Default);

        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteCommand command = ToSqlite();
            try
            {
                return new OleDbDataReader(command.ExecuteReader(behavior), command);
            }
            catch
            {
                command.Dispose();
                throw;
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => ExecuteReader(behavior);

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
                return command.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (SqliteCommand command = ToSqlite())
                return JetValue(command.ExecuteScalar());
        }

        /// <summary>Jet has no 64-bit whole numbers: SQLite's Int64 comes back as Int32 (Long) when it fits.</summary>
        internal static object JetValue(object value) =>
            value is long l && l >= int.MinValue && l <= int.MaxValue ? (int)l : value;

        private SqliteCommand ToSqlite()
        {
            if (Connection == null)
                throw new InvalidOperationException("La proprietà Connection non è stata inizializzata.");
            if (Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("La connessione deve essere aperta. Lo stato corrente della connessione è chiuso.");

            string sql = TranslateSql(CommandText ?? "", out int markers);
            SqliteCommand command = Connection.Inner.CreateCommand();
            command.CommandText = sql;
            command.CommandTimeout = CommandTimeout;
            for (int index = 0; index < markers; index++)
            {
                if (index >= parameters.Count)
                {
                    command.Dispose();
                    throw new InvalidOperationException("Nessun valore specificato per uno o più parametri necessari.");
                }
                command.Parameters.Add(new SqliteParameter { Value = SqliteValue(parameters[index].Value) });
            }
            return command;
        }

        private static object SqliteValue(object value)
        {
            switch (value)
            {
                case null: return DBNull.Value;
                case decimal d: return (double)d;   // Mono.Data.Sqlite would write decimals as text in the current culture
                default: return value;
            }
        }

        // Jet groups by sorting, so its GROUP BY without ORDER BY gives the groups in the order of the GROUP BY columns.
        private static readonly Regex GroupRegex = new Regex(@"\bGROUP\s+BY\s+(.+?)\s*(?:;\s*)?(?:\bHAVING\b.*)?$",
            RegexOptions.IgnoreCase | RegexOptions.CultureInvariant | RegexOptions.Singleline);

        private static readonly Regex TopRegex = new Regex(@"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s+(\d+)\s+",
            RegexOptions.IgnoreCase | RegexOptions.CultureInvariant);

        /// <summary>
        /// Jet's SQL into SQLite's. Every parameter marker ("?" or "@Name", outside quotes and brackets) becomes a
        /// positional "?", filled by the command parameter in its place; markers counts them. "SELECT TOP n ..."
        /// becomes "SELECT ... LIMIT n"; a GROUP BY without ORDER BY is ordered by its GROUP BY columns, as Jet returns it.
        /// </summary>
        internal static string TranslateSql(string jet, out int markers)
        {
            markers = 0;
            var sql = new StringBuilder(jet.Length);
            for (int i = 0; i < jet.Length; i++)
            {
                char c = jet[i];
                if (c == '\'' || c == '"' || c == '[' || c == '`')
                {
                    char close = c == '[' ? ']' : c;
                    int end = jet.IndexOf(close, i + 1);
                    if (end < 0) end = jet.Length - 1;
                    sql.Append(jet, i, end - i + 1);
                    i = end;
                }
                else if (c == '?')
                {
                    markers++;
                    sql.Append('?');
                }
                else if (c == '@' && i + 1 < jet.Length && (char.IsLetter(jet[i + 1]) || jet[i + 1] == '_'))
                {
                    int end = i + 1;
                    while (end < jet.Length && (char.IsLetterOrDigit(jet[end]) || jet[end] == '_')) end++;
                    markers++;
                    sql.Append('?');
                    i = end - 1;
                }
                else sql.Append(c);
            }

            string result = sql.ToString();
            Match group = GroupRegex.Match(result);
            if (group.Success && Regex.IsMatch(group.Groups[1].Value, @"^[\w\[\]\.,\s]+$") && !Regex.IsMatch(result, @"\bORDER\s+BY\b", RegexOptions.IgnoreCase))
                result = result.TrimEnd().TrimEnd(';') + " ORDER BY " + group.Groups[1].Value.Trim();
            Match top = TopRegex.Match(result);
            if (top.Success)
                result = top.Groups[1].Value + result.Substring(top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[2].Value;
            return result;
        }
    }

    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }

        public override DbType DbType { get; set; } = DbType.Object;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.Object; }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        /// <summary>Adds a parameter; the name is only a label, the place in the collection is what counts.</summary>
        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            var parameter = new OleDbParameter(parameterName, value);
            items.Add(parameter);
            return parameter;
        }

        public OleDbParameter Add(OleDbParameter value) { items.Add(value); return value; }
        public new OleDbParameter this[int index] { get => items[index]; set => items[index] = value; }

        public override int Count => items.Count;
        public override object SyncRoot => items;
        public override int Add(object value) { items.Add((OleDbParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object value in values) Add(value); }
        public override void Clear() => items.Clear();
        public override bool Contains(object value) => items.Contains(value as OleDbParameter);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)items).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => items.GetEnumerator();
        public override int IndexOf(object value) => items.IndexOf(value as OleDbParameter);
        public override int IndexOf(string parameterName) => items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        public override void Insert(int index, object value) => items.Insert(index, (OleDbParameter)value);
        public override void Remove(object value) => items.Remove(value as OleDbParameter);
        public override void RemoveAt(int index) => items.RemoveAt(index);
        public override void RemoveAt(string parameterName) => items.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => items[index];
        protected override DbParameter GetParameter(string parameterName) => items[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => items[index] = (OleDbParameter)value;
        protected override void SetParameter(string parameterName, DbParameter value) => items[IndexOf(parameterName)] = (OleDbParameter)value;
    }
}
