// Replaces Mono.Data.Sqlite.SqliteDataReader (Unity's Mono SQLite provider); hands on to Microsoft.Data.Sqlite,
// typing values by the column's declared type as Mono did.
using System;
using System.Globalization;

namespace Mono.Data.Sqlite
{
    public class SqliteDataReader : IDisposable
    {
        readonly Microsoft.Data.Sqlite.SqliteDataReader inner;

        internal SqliteDataReader(Microsoft.Data.Sqlite.SqliteDataReader inner)
        {
            this.inner = inner;
        }

        public int VisibleFieldCount
        {
            get { return inner.VisibleFieldCount; }
        }

        public bool Read()
        {
            return inner.Read();
        }

        public string GetName(int i)
        {
            return inner.GetName(i);
        }

        // The stored value (long, double, string, byte[] or DBNull) as the declared type's CLR type where it
        // converts; without a declared type the name given is the storage class's, which maps the same way.
        public object GetValue(int i)
        {
            object stored = inner.GetValue(i);
            if (stored is DBNull) return stored;
            string declared = inner.GetDataTypeName(i).Trim().ToUpperInvariant();
            Type type;
            switch (declared)
            {
                case "INT": type = typeof(int); break;
                case "INTEGER": case "BIGINT": type = typeof(long); break;
                case "SMALLINT": type = typeof(short); break;
                case "REAL": case "FLOAT": case "DOUBLE": type = typeof(double); break;
                case "TEXT": case "VARCHAR": case "NVARCHAR": case "CHAR": case "NCHAR": case "CLOB": type = typeof(string); break;
                default: return stored;
            }
            if (type.IsInstanceOfType(stored) || stored is byte[]) return stored;
            try
            {
                if (type == typeof(string)) return Convert.ToString(stored, CultureInfo.InvariantCulture);
                if (stored is string s) stored = double.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
                if (type != typeof(double) && stored is double d && d != Math.Floor(d)) return inner.GetValue(i);
                return Convert.ChangeType(stored, type, CultureInfo.InvariantCulture);
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is InvalidCastException)
            {
                return inner.GetValue(i);
            }
        }

        public void Close()
        {
            inner.Close();
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }
}
