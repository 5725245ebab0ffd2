using System;
using System.Linq;
using System.Windows.Forms;

namespace pelriRen
{
    public static class ExceptionJob
    {
        /// <summary>
        /// Every call ends by throwing ex, so code after the call never runs.
        /// </summary>
        public static void ReportException(String from, Exception ex, String parameter)
        {
            throw ex;
        }
    }
}
