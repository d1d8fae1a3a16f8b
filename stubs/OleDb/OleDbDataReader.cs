// Stands in for the Access (Jet/ACE) database engine behind System.Data.OleDb (Mono's own OleDb throws
// NotImplementedException): the reader hands on to SQLite's reader (Mono.Data.Sqlite). As with Jet, a column
// is found by its name in any case (reader["CodiceAz"] reads column CodiceAZ), and whole numbers that SQLite
// holds as Int64 come back as Int32 (Jet's Long).
using System.Collections;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly SqliteDataReader inner;
        private readonly SqliteCommand command; // made for this reading, disposed with it

        internal OleDbDataReader(SqliteDataReader inner, SqliteCommand command)
        {
            this.inner = inner;
            this.command = command;
        }

        public override bool Read() => inner.Read();
        public override bool NextResult() => inner.NextResult();
        public override bool HasRows => inner.HasRows;
        public override bool IsClosed => inner.IsClosed;
        public override int RecordsAffected => inner.RecordsAffected;
        public override int Depth => 0;
        public override int FieldCount => inner.FieldCount;

        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));

        public override int GetOrdinal(string name)
        {
            int found = -1;
            for (int i = 0; i < inner.FieldCount; i++)
            {
                string field = inner.GetName(i);
                if (field == name) return i;
                if (found < 0 && string.Equals(field, name, StringComparison.OrdinalIgnoreCase)) found = i;
            }
            if (found < 0) throw new IndexOutOfRangeException(name);
            return found;
        }

        public override string GetName(int ordinal) => inner.GetName(ordinal);
        public override string GetDataTypeName(int ordinal) => inner.GetDataTypeName(ordinal);

        public override Type GetFieldType(int ordinal)
        {
            Type type = inner.GetFieldType(ordinal);
            return type == typeof(long) ? typeof(int) : type;
        }

        public override object GetValue(int ordinal) => OleDbCommand.JetValue(inner.GetValue(ordinal));

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < count; i++) values[i] = GetValue(i);
            return count;
        }

        public override bool IsDBNull(int ordinal) => inner.IsDBNull(ordinal);
        /// <summary>
        /// The typed getters convert whatever value comes back, so GetString on a whole number
        /// gives its text, where the real OleDbDataReader throws InvalidCastException when the
        /// column holds another type.
        /// </summary>
        public override bool GetBoolean(int ordinal) => Convert.ToBoolean(GetValue(ordinal));
        public override byte GetByte(int ordinal) => Convert.ToByte(GetValue(ordinal));
        public override char GetChar(int ordinal) => Convert.ToChar(GetValue(ordinal));
        public override DateTime GetDateTime(int ordinal) => inner.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => Convert.ToDecimal(GetValue(ordinal));
        public override double GetDouble(int ordinal) => Convert.ToDouble(GetValue(ordinal));
        public override float GetFloat(int ordinal) => Convert.ToSingle(GetValue(ordinal));
        public override Guid GetGuid(int ordinal) => inner.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => Convert.ToInt16(GetValue(ordinal));
        public override int GetInt32(int ordinal) => Convert.ToInt32(GetValue(ordinal));
        public override long GetInt64(int ordinal) => Convert.ToInt64(GetValue(ordinal));
        public override string GetString(int ordinal) => Convert.ToString(GetValue(ordinal));
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override DataTable GetSchemaTable() => inner.GetSchemaTable();
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);

        public override void Close()
        {
            if (!inner.IsClosed) inner.Close();
            command.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }
    }
}
