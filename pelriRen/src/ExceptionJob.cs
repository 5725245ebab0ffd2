using System;
using System.Linq;
using System.Windows.Forms;

namespace pelriRen
{
    public static class ExceptionJob
    {
        /// <summary>
        /// Shows the error with where it came from and the parameter, if any; the program goes on.
        /// </summary>
        public static void ReportException(String from, Exception ex, String parameter)
        {
            string message = from + Environment.NewLine;
            if (!String.IsNullOrEmpty(parameter))
                message += parameter + Environment.NewLine;
            MessageBox.Show(message + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
