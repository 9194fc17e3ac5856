using Mono.Data.Sqlite;

/// <summary>
/// The SQLite helper of Sql_SH_Read_Write: one open connection that runs the queries it is given as they are.
/// </summary>
public class DbAccess {
    private SqliteConnection dbConnection;

    public DbAccess(string connectionString) {
        this.dbConnection = new SqliteConnection(connectionString);
        this.dbConnection.Open();
    }

    public SqliteDataReader ExecuteQuery(string sqlQuery) {
        SqliteCommand dbCommand = this.dbConnection.CreateCommand();
        dbCommand.CommandText = sqlQuery;
        return dbCommand.ExecuteReader();
    }

    public void CloseSqlConnection() {
        this.dbConnection.Close();
    }
}
