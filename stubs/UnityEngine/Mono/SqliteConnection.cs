// Replaces Mono.Data.Sqlite.SqliteConnection (Unity's Mono SQLite provider); hands on to Microsoft.Data.Sqlite.
using System;
using System.Data.Common;

namespace Mono.Data.Sqlite
{
    public class SqliteConnection : IDisposable
    {
        readonly Microsoft.Data.Sqlite.SqliteConnection inner;

        // Takes Unity's forms "Data Source=<path>" and "URI=file:<path>".
        public SqliteConnection(string connectionString)
        {
            DbConnectionStringBuilder given = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object path;
            if (given.TryGetValue("uri", out path))
            {
                string uri = (string)path;
                path = uri.StartsWith("file://") ? uri.Substring(7) : uri.StartsWith("file:") ? uri.Substring(5) : uri;
            }
            else
            {
                given.TryGetValue("data source", out path);
            }
            // Only the path is passed on; any other keys in the given string, which Mono's
            // provider reads, are dropped.
            inner = new Microsoft.Data.Sqlite.SqliteConnection(
                new Microsoft.Data.Sqlite.SqliteConnectionStringBuilder { DataSource = (string)path }.ToString());
        }

        public void Open()
        {
            inner.Open();
        }

        public SqliteCommand CreateCommand()
        {
            return new SqliteCommand(inner.CreateCommand());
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
