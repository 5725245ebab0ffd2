/*
 * Runs MySQL commands against the connection string given to its constructor: plain-text scalar
 * queries, and a stored procedure that writes one message record. The base constructor runs first
 * and still requires CommonSetting.ConnectionString to be non-empty, even though these methods use
 * only their own string.
 */
using System.Collections.Generic;
using System.Linq;
using dorteRen.DataContract;
using Common.MySQL;

namespace dorteRen.veldavel
{
    public class WechatManager : ManagerBase
    {
        private string connectionString = "";

        public WechatManager(string ConnectionString)
        {
            connectionString = ConnectionString;
        }

        /// <summary>
        /// 执行SQL文本并返回第一行第一列的值
        /// </summary>
        /// <param name="cmdText">SQL文本</param>
        public object ExecuteScalarSQL(string cmdText)
        {
            // cmdText runs exactly as given, with no parameters. The result is the first column of
            // the first row.
            return MySqlHelper.ExecuteScalar(connectionString, System.Data.CommandType.Text, cmdText, null);
        }

        public CallResultDataContract UpdateVeldavelData(WechatMessageDataContract request)
        {
            CallResultDataContract result = new CallResultDataContract();
            List<MySql.Data.MySqlClient.MySqlParameter> paras = new List<MySql.Data.MySqlClient.MySqlParameter>();
            // These parameter names must match those declared by sp_update_veldavel_data, in the
            // same order as the message properties.
            paras.Add(new MySql.Data.MySqlClient.MySqlParameter("user_no", request.ToUser));
            paras.Add(new MySql.Data.MySqlClient.MySqlParameter("msg_id", request.MessageId));
            paras.Add(new MySql.Data.MySqlClient.MySqlParameter("msg_type", request.MessageType));
            paras.Add(new MySql.Data.MySqlClient.MySqlParameter("msg", request.Message));
            paras.Add(new MySql.Data.MySqlClient.MySqlParameter("msg_closed", request.Closed));

            // Set to true only when the procedure reports at least one affected row; zero rows
            // gives false.
            result.Reslut = (MySqlHelper.ExecuteNonQuery(connectionString, System.Data.CommandType.StoredProcedure, "sp_update_veldavel_data", paras.ToArray()) > 0);

            return result;
        }
    }
}
