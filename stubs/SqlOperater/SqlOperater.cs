// Stand-in for the maker's Common.SQL.SqlOperater (SQL Server helper). SQL Server cannot run
// here, so each call goes to MariaDB through MySql.Data instead: the SQL Server connection
// string is read for host, port, database, user and password, every SqlParameter is passed on
// as a MySqlParameter, and a leading "select top N" becomes "limit N".
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace Common.SQL
{
    public class SqlOperater
    {
        private static readonly Regex SelectTop = new Regex(@"^\s*select\s+top\s+(\d+)\s+", RegexOptions.IgnoreCase);

        private readonly string connectionString;

        public SqlOperater(string sqlServerConnectionString)
        {
            SqlConnectionStringBuilder source = new SqlConnectionStringBuilder(sqlServerConnectionString);
            string[] server = source.DataSource.Split(',');
            MySqlConnectionStringBuilder target = new MySqlConnectionStringBuilder();
            target.Server = server[0].Trim();
            if (server.Length > 1)
                target.Port = uint.Parse(server[1].Trim());
            target.Database = source.InitialCatalog;
            target.UserID = source.UserID;
            target.Password = source.Password;
            target.CharacterSet = "utf8mb4";
            target.SslMode = MySqlSslMode.None;
            target.UseAffectedRows = false;
            connectionString = target.ConnectionString;
        }

        public object ExecuteScalar(CommandType commandType, string commandText, SqlParameter[] parameters)
        {
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            using (MySqlCommand command = CreateCommand(connection, commandType, commandText, parameters))
            {
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        public int ExecuteNonQuery(CommandType commandType, string commandText, SqlParameter[] parameters)
        {
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            using (MySqlCommand command = CreateCommand(connection, commandType, commandText, parameters))
            {
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        public DataSet ExecuteDataSet(CommandType commandType, string commandText, SqlParameter[] parameters)
        {
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            using (MySqlCommand command = CreateCommand(connection, commandType, commandText, parameters))
            using (MySqlDataAdapter adapter = new MySqlDataAdapter(command))
            {
                DataSet result = new DataSet();
                adapter.Fill(result);
                return result;
            }
        }

        private static MySqlCommand CreateCommand(MySqlConnection connection, CommandType commandType, string commandText, SqlParameter[] parameters)
        {
            Match top = SelectTop.Match(commandText);
            if (commandType == CommandType.Text && top.Success)
                commandText = "select " + commandText.Substring(top.Length) + " limit " + top.Groups[1].Value;

            MySqlCommand command = new MySqlCommand(commandText, connection);
            command.CommandType = commandType;
            if (parameters != null)
            {
                foreach (SqlParameter parameter in parameters)
                    command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value ?? DBNull.Value);
            }
            return command;
        }
    }
}
