/*
 * Starts the app. It loads settings and hands the connection string on, shows the login dialog and
 * exits unless that returns OK. It then loads captions, the machine code and the stored serial
 * before opening the main form.
 */
using System;
using System.Windows.Forms;
using dorteRen;
using dorteRen.SN;

namespace pelriRen
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            AppSettings.LoadSettings();
            CommonSetting.ConnectionString = AppSettings.connectionString;

            using (frmLogin login = new frmLogin())
            {
                if (login.ShowDialog() != DialogResult.OK)
                    return;
            }

            PublicSetting.LoadCaption();
            AppSettings.MachineCode = SnControl.GetMachineCode();
            // A stored SN_CODE replaces SnCode; if none is stored, the value already held stays.
            AppSettings.SnCode = PublicSetting.ReadSetting("SETTING", "SN_CODE", AppSettings.SnCode);

            Application.Run(new frmMain());
        }
    }
}
