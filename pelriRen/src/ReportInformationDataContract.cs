/*
 * Bundles what a report run needs: the report file path, a data source name with its DataTable,
 * and a list of report parameters. It also holds four margins, an orientation flag and a paper
 * size. The class only stores values and checks none. The margins are plain ints with no unit or
 * range set here. The table, parameter list and paper size are null until assigned, and
 * IsLandscape starts false.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;

namespace pelriRen
{
    public class ReportInformationDataContract
    {
        private string _reportFile;
        /// <summary>
        /// The name paired with DataTableSource when the table is handed to the report.
        /// </summary>
        private string _dataSourceName;
        private DataTable _dataTableSource;
        /// <summary>
        /// The list is null until assigned, so code reading it must supply one or test for null
        /// before adding parameters.
        /// </summary>
        private List<ReportParameter> _reportParameters;
        /// <summary>
        /// The four margins are bare integers with no unit or range defined here; all start at 0.
        /// </summary>
        private int _marginLeft;
        private int _marginRight;
        private int _marginTop;
        private int _marginButtom;
        private bool _isLandscape;
        /// <summary>
        /// A System.Drawing.Printing paper size. Together with IsLandscape it describes the page
        /// setup, and it stays null unless set.
        /// </summary>
        private PaperSize _reportPaperSize;

        public string ReportFile
        {
            get { return _reportFile; }
            set { _reportFile = value; }
        }

        public string DataSourceName
        {
            get { return _dataSourceName; }
            set { _dataSourceName = value; }
        }

        public DataTable DataTableSource
        {
            get { return _dataTableSource; }
            set { _dataTableSource = value; }
        }

        public List<ReportParameter> ReportParameters
        {
            get { return _reportParameters; }
            set { _reportParameters = value; }
        }

        public int MarginLeft
        {
            get { return _marginLeft; }
            set { _marginLeft = value; }
        }

        public int MarginRight
        {
            get { return _marginRight; }
            set { _marginRight = value; }
        }

        public int MarginTop
        {
            get { return _marginTop; }
            set { _marginTop = value; }
        }

        public int MarginButtom
        {
            get { return _marginButtom; }
            set { _marginButtom = value; }
        }

        public bool IsLandscape
        {
            get { return _isLandscape; }
            set { _isLandscape = value; }
        }

        public PaperSize ReportPaperSize
        {
            get { return _reportPaperSize; }
            set { _reportPaperSize = value; }
        }
    }
}
