/*
 * Gives derived managers a SqlOperater built from CommonSetting.ConnectionString when they are
 * constructed.
 */
using System;
using Common.SQL;

namespace dorteRen.veldavel
{
    public class ManagerBase
    {
        public SqlOperater sqlOperater;

        public ManagerBase()
        {
            InitSqlOperater();
        }

        public void InitSqlOperater()
        {
            // This runs during construction, so creating any subclass fails when the setting is
            // null or empty.
            if (string.IsNullOrEmpty(CommonSetting.ConnectionString))
            {
                throw new Exception("Connection string is empty, create instance fail.");
            }
            // The null check keeps a repeated call from replacing an operator that already exists.
            if (sqlOperater == null)
            {
                sqlOperater = new SqlOperater(CommonSetting.ConnectionString);
            }
        }
    }
}
