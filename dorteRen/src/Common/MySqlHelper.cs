/*
 * Runs one MySQL command and returns either its scalar result or its affected-row count. Each
 * public call opens its own connection, builds the command through CreateCommand, runs it, and
 * disposes both through the using blocks. Nothing is shared between calls, so callers can use them
 * in any order.
 */
using System.Data;
using MySql.Data.MySqlClient;

namespace Common.MySQL
{
    /// <summary>
    /// Runs one command on a MySQL database, each call on its own connection.
    /// </summary>
    public static class MySqlHelper
    {
        public static object ExecuteScalar(string connectionString, CommandType commandType, string commandText, MySqlParameter[] parameters)
        {
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            using (MySqlCommand command = CreateCommand(connection, commandType, commandText, parameters))
            {
                // The connection opens only after the command is built. The using blocks close it
                // and dispose the command even when execution throws.
                connection.Open();
                return command.ExecuteScalar();
            }
        }

        public static int ExecuteNonQuery(string connectionString, CommandType commandType, string commandText, MySqlParameter[] parameters)
        {
            using (MySqlConnection connection = new MySqlConnection(connectionString))
            using (MySqlCommand command = CreateCommand(connection, commandType, commandText, parameters))
            {
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// A null parameter array gives a command with no parameters. Otherwise every element is
        /// added to this command's collection in array order.
        /// </summary>
        private static MySqlCommand CreateCommand(MySqlConnection connection, CommandType commandType, string commandText, MySqlParameter[] parameters)
        {
            MySqlCommand command = new MySqlCommand(commandText, connection);
            command.CommandType = commandType;
            if (parameters != null)
                command.Parameters.AddRange(parameters);
            return command;
        }
    }
}
