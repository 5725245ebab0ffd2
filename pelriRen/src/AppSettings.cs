/*
 * Holds process-wide static settings: LoadSettings reads the application config to build a
 * database connection string and optionally fills four "we" fields, while the remaining fields
 * keep two colors and the current login state. Every member is a mutable static field, so
 * connectionString stays null until LoadSettings has run.
 */
using System;
using System.Configuration;
using System.Linq;
using System.Drawing;

using dorteRen.DataContract;

namespace pelriRen
{
    public static class AppSettings
    {
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string connectionString;

        /// <summary>
        /// 译文接口服务器地址
        /// </summary>
        public static string weServer;

        /// <summary>
        /// 译文接口数据库名
        /// </summary>
        public static string weDb;

        /// <summary>
        /// 译文接口数据库登陆用户名
        /// </summary>
        public static string weUser;

        /// <summary>
        /// 译文接口数据库登陆密码
        /// </summary>
        public static string wePwd;
 
		/// <summary>
        /// load system settings
        /// </summary>
        public static void LoadSettings()
        {
            //Database connection
            string server = ConfigurationManager.AppSettings["DATABASE_SERVER"].ToString();
            string db = ConfigurationManager.AppSettings["DATABASE_NAME"].ToString();
            string uid = ConfigurationManager.AppSettings["DATABASE_USER"].ToString();
            string pwd = ConfigurationManager.AppSettings["DATABASE_PASSWORD"].ToString();
            // With server "srv", db "app", user "u" and password "p", this gives "Data
            // Source=srv;initial catalog=app;persist security info=False;user
            // id=u;password=p;multipleactiveresultsets=True;". MARS lets several readers stay open
            // on one connection.
            connectionString = string.Format("Data Source={0};initial catalog={1};persist security info=False;user id={2};password={3};multipleactiveresultsets=True;", server, db, uid, pwd);

            // The four "we" keys are optional. When a key is absent, the field keeps whatever it
            // held before, which is null on the first load.
            if (ConfigurationManager.AppSettings.AllKeys.Contains("we_server"))
            {
                weServer = ConfigurationManager.AppSettings["we_server"].ToString();
            }

            if (ConfigurationManager.AppSettings.AllKeys.Contains("we_db"))
            {
                weDb = ConfigurationManager.AppSettings["we_db"].ToString();
            }

            if (ConfigurationManager.AppSettings.AllKeys.Contains("we_user"))
            {
                weUser = ConfigurationManager.AppSettings["we_user"].ToString();
            }

            if (ConfigurationManager.AppSettings.AllKeys.Contains("we_pwd"))
            {
                wePwd = ConfigurationManager.AppSettings["we_pwd"].ToString();
            }
        }

        /// <summary>
        /// These are static field initializers, set once when the class is first used. Any code can
        /// reassign them later.
        /// </summary>
        public static Color BackColorFocusd = System.Drawing.Color.PaleGreen;
        public static Color BackColorNormal = System.Drawing.Color.White;

        /// <summary>
        /// keep login user
        /// </summary>
        public static UserDataContract LoginUser = null;

        /// <summary>
        /// software version
        /// </summary>
        public static string Version = "v2.2";

        /// <summary>
        /// 本机器码
        /// </summary>
        public static string MachineCode = "";

        /// <summary>
        /// 加密码
        /// </summary>
        public static string SnCode = "";
    }
}
