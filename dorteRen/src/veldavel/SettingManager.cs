/*
 * Reads and writes application settings, each stored under a user, a key and a sub key, through
 * stored procedures. GetAppSetting returns the stored value as a string in ReslutObject.
 * UpdateAppSetting reports success as a count above zero.
 */
using System.Data;
using System.Data.SqlClient;

using dorteRen.DataContract;
using Common.SQL;
using Common;



namespace dorteRen.veldavel
{
    /// <summary>
    /// 设置管理
    /// </summary>
    public class SettingManager : ManagerBase
    {
        #region AppSeting  保存软件的设置

        /// <summary>
        /// 获取AppSetting设定
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CallResultDataContract GetAppSetting(AppSettingDataContract request)
        {
            CallResultDataContract result = new CallResultDataContract();
            SqlParameter[] parameters = new SqlParameter[3];
            parameters[0] = new SqlParameter("@setting_user", request.settingUser);
            parameters[1] = new SqlParameter("@setting_key", request.settingKey);
            parameters[2] = new SqlParameter("@sub_key", request.subKey);

            // Only a null from ExecuteScalar leaves ReslutObject null and Reslut untouched. Any
            // other value, DBNull included, is converted with ToString and marks the setting as
            // found.
            object settingValue = sqlOperater.ExecuteScalar(CommandType.StoredProcedure, "sp_get_App_Setting", parameters);
            result.ReslutObject = settingValue != null ? settingValue.ToString() : null;
            if (result.ReslutObject != null) result.Reslut = true;
            return result;
        }

        /// <summary>
        /// 更新AppSeting
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public CallResultDataContract UpdateAppSetting(AppSettingDataContract request)
        {
            CallResultDataContract result = new CallResultDataContract();
            SqlParameter[] parameters = new SqlParameter[4];
            // Uses the same three-part key as GetAppSetting plus the value. The user, key and sub
            // key sent here must equal the ones later used for reading, or the read will not find
            // this value.
            parameters[0] = new SqlParameter("@setting_user", request.settingUser);
            parameters[1] = new SqlParameter("@setting_key", request.settingKey);
            parameters[2] = new SqlParameter("@sub_key", request.subKey);
            parameters[3] = new SqlParameter("@setting_value", request.settingValue);
            result.Reslut = sqlOperater.ExecuteNonQuery(CommandType.StoredProcedure, "sp_update_App_Setting", parameters) > 0;

            return result;
        }
        #endregion
    }
}
