using dorteRen;
using pelriRen;

namespace pelriRen.Tests
{
    /// <summary>
    /// Joins the library to the MariaDB that .ci/run brings up, as Program.Main does.
    /// </summary>
    internal static class Database
    {
        static Database()
        {
            AppSettings.LoadSettings();
            CommonSetting.ConnectionString = AppSettings.connectionString;
        }

        public static void Join()
        {
        }
    }
}
