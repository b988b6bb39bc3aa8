// Stand-in for SqlSugar's plain SQL access, which no registry here serves: only the members this
// project calls, with the SQL handed on to MariaDB through MySqlConnector.
using MySqlConnector;

namespace SqlSugar
{
    /// <summary>
    /// Runs plain SQL on the client's database.
    /// </summary>
    public class AdoProvider
    {
        private readonly string connectionString;

        public AdoProvider(string connectionString)
        {
            this.connectionString = connectionString;
        }

        /// <summary>
        /// The first column of the first row that the SQL returns.
        /// </summary>
        public object GetScalar(string sql)
        {
            using (var connection = new MySqlConnection(connectionString))
            {
                connection.Open();
                return new MySqlCommand(sql, connection).ExecuteScalar();
            }
        }
    }
}
