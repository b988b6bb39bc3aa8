// Stand-in for SqlSugar's client, which no registry here serves: only the members this project
// calls, with the SQL handed on to MariaDB through MySqlConnector.
namespace SqlSugar
{
    /// <summary>
    /// A database client on one connection string.
    /// </summary>
    public class SqlSugarClient
    {
        public SqlSugarClient(string connectionString)
        {
            Ado = new AdoProvider(connectionString);
        }

        public AdoProvider Ado { get; }
    }
}
