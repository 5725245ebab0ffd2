/*
 * Shows an RDLC report in a local ReportViewer and lets the user print it. A caller first gets a
 * ReportInformationDataContract from GetReportInformation, which picks the report file by
 * ReportType and fills margins, orientation and paper from a matching layout file through
 * SetReportLayout. The caller then passes the contract to SetReportSource, which binds the data
 * table, the parameters and the page settings. The form's Load handler refreshes the viewer, and
 * because the designer sets KeyPreview, the form sees Escape and F9 before the viewer does.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace pelriRen
{
    public partial class frmReport : Form
    {
        public frmReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Renders whatever source is set at this point, either the designer's embedded report
        /// bound to DataSet1 or the one given to SetReportSource.
        /// </summary>
        private void frmReport_Load(object sender, EventArgs e)
        {
            reportViewer1.RefreshReport();
        }

        /// <summary>
        /// GetReportInformation maps each value to one rdlc and layout pair, from TaskInfromation
        /// to rpt000 through TechnicianInformation to rpt004.
        /// </summary>
        public enum ReportType
        {
            TaskInfromation,
            TaskStasitics,
            CustomerInformation,
            MachineInformation,
            TechnicianInformation
        }


        public void SetReportSource(ReportInformationDataContract reportInformation)
        {
            try
            {
                this.reportViewer1.ProcessingMode = ProcessingMode.Local;
                LocalReport rep = this.reportViewer1.LocalReport;
                // The path is relative to the process's current directory, as built in
                // GetReportInformation.
                rep.ReportPath = reportInformation.ReportFile;
                // Clearing removes the designer's DataSet1 binding, so only the contract's table
                // remains; its name must match the dataset name inside the rdlc.
                this.reportViewer1.LocalReport.DataSources.Clear();
                this.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(reportInformation.DataSourceName, reportInformation.DataTableSource));
                // A null or empty list skips SetParameters, so the report keeps its own parameter
                // defaults.
                if (reportInformation.ReportParameters != null && reportInformation.ReportParameters.Count > 0)
                    this.reportViewer1.LocalReport.SetParameters(reportInformation.ReportParameters);
                var setting = this.reportViewer1.GetPageSettings();
                // The margins are already in hundredths of an inch, the unit SetReportLayout
                // converts them to.
                setting.Margins = new Margins(reportInformation.MarginLeft, reportInformation.MarginRight,
                    reportInformation.MarginTop, reportInformation.MarginButtom);
                setting.Landscape = reportInformation.IsLandscape;
                setting.PaperSize = reportInformation.ReportPaperSize;
                // SetPageSettings is called only when the layout file had a papername, width or
                // height line, because only those create a paper size.
                if (reportInformation.ReportPaperSize != null) 
                    this.reportViewer1.SetPageSettings(setting);
            }
            catch (Exception ex)
            {
                // The exception is reported with the form name and report file rather than passed
                // on, and steps done before the failure stay applied.
                ExceptionJob.ReportException(Name, ex, reportInformation.ReportFile);
            }
        }


        /// <summary>
        /// An unknown type leaves ReportFile and the layout values unset, while the table, the name
        /// DataSet1 and the parameters are always filled.
        /// </summary>
        public static ReportInformationDataContract GetReportInformation(
            List<ReportParameter> reportParameters, DataTable dataTableSource, ReportType reportType)
        {
            ReportInformationDataContract reportInformation = new ReportInformationDataContract();
            if (reportType == ReportType.TaskInfromation)
            {
                reportInformation.ReportFile = ".\\rdlc\\rpt000.rdlc";
                SetReportLayout(".\\rdlc\\rpt000.layout", reportInformation);
            }
            else if (reportType == ReportType.TaskStasitics)
            {
                reportInformation.ReportFile = ".\\rdlc\\rpt001.rdlc";
                SetReportLayout(".\\rdlc\\rpt001.layout", reportInformation);
            }
            else if (reportType == ReportType.CustomerInformation)
            {
                reportInformation.ReportFile = ".\\rdlc\\rpt002.rdlc";
                SetReportLayout(".\\rdlc\\rpt002.layout", reportInformation);
            }
            else if (reportType == ReportType.MachineInformation)
            {
                reportInformation.ReportFile = ".\\rdlc\\rpt003.rdlc";
                SetReportLayout(".\\rdlc\\rpt003.layout", reportInformation);
            }
            else if (reportType == ReportType.TechnicianInformation)
            {
                reportInformation.ReportFile = ".\\rdlc\\rpt004.rdlc";
                SetReportLayout(".\\rdlc\\rpt004.layout", reportInformation);
            }
            reportInformation.DataTableSource = dataTableSource;
            // This name must match the dataset name declared in every rdlc.
            reportInformation.DataSourceName = "DataSet1";
            reportInformation.ReportParameters = reportParameters;
            return reportInformation;
        }

        /// <summary>
        /// Reads key=value lines whose lengths are in centimetres and stores them in hundredths of
        /// an inch, as cm * 10 / 25.4 * 100. For example, 1 becomes 39.37, which Convert.ToInt16
        /// rounds to 39, and 2.54 becomes exactly 100.
        /// </summary>
        private static void SetReportLayout(string layoutFile, ReportInformationDataContract report)
        {
            const double MillimetresPerCentimetre = 10;
            const double MillimetresPerInch = 25.4;
            const double HundredthsPerInch = 100;
            // A missing layout file leaves the contract's defaults without any error.
            if (!System.IO.File.Exists(layoutFile)) return;
            try
            {
                List<string> lines = new List<string>();

                System.IO.StreamReader objReader = new System.IO.StreamReader(layoutFile);
                while (objReader.Peek() != -1)
                {
                    lines.Add(objReader.ReadLine());
                }
                objReader.Close();
                objReader.Dispose();

                foreach (string line in lines)
                {
                    // left=1;right=1;top=1;buttom=1;landscape=1;papername=a4;height=;width=;
                    if (line.IndexOf("left=") != -1)
                        report.MarginLeft = Convert.ToInt16(Convert.ToDouble(line.Replace("left=", "")) * MillimetresPerCentimetre / MillimetresPerInch * HundredthsPerInch);
                    else if (line.IndexOf("right=") != -1)
                        report.MarginRight = Convert.ToInt16(Convert.ToDouble(line.Replace("right=", "")) * MillimetresPerCentimetre / MillimetresPerInch * HundredthsPerInch);
                    else if (line.IndexOf("top=") != -1)
                        report.MarginTop = Convert.ToInt16(Convert.ToDouble(line.Replace("top=", "")) * MillimetresPerCentimetre / MillimetresPerInch * HundredthsPerInch);
                    else if (line.IndexOf("buttom=") != -1)
                        report.MarginButtom = Convert.ToInt16(Convert.ToDouble(line.Replace("buttom=", "")) * MillimetresPerCentimetre / MillimetresPerInch * HundredthsPerInch);
                    else if (line.IndexOf("landscape=") != -1)
                        report.IsLandscape = (line.Replace("landscape=", "").Trim() == "1");
                    else if (line.IndexOf("papername=") != -1)
                    {
                        // The paper size is created only when the file has a papername, width or
                        // height line. A standard paper name selects that paper, so the printer uses
                        // its own size when the file leaves width and height empty or out.
                        if (report.ReportPaperSize == null)
                            report.ReportPaperSize = new PaperSize();
                        // The trimmed name is stored even when it is not a known paper kind.
                        report.ReportPaperSize.PaperName = line.Replace("papername=", "").Trim();
                        PaperKind kind;
                        // The parse ignores case, so a4 matches PaperKind.A4 and sets RawKind. A
                        // name that does not parse leaves RawKind unchanged.
                        if (Enum.TryParse(report.ReportPaperSize.PaperName, true, out kind))
                            report.ReportPaperSize.RawKind = (int)kind;
                    }
                    else if (line.IndexOf("width=") != -1)
                    {
                        if (report.ReportPaperSize == null)
                            report.ReportPaperSize = new PaperSize();
                        // An empty value leaves the width as it was, so a named paper keeps its
                        // standard size.
                        if (line.Replace("width=", "").Trim() != "")
                            report.ReportPaperSize.Width = Convert.ToInt16(Convert.ToDouble(line.Replace("width=", "")) * MillimetresPerCentimetre / MillimetresPerInch * HundredthsPerInch);
                    }
                    else if (line.IndexOf("height=") != -1)
                    {
                        if (report.ReportPaperSize == null)
                            report.ReportPaperSize = new PaperSize();
                        // An empty value leaves the height as it was, so a named paper keeps its
                        // standard size.
                        if (line.Replace("height=", "").Trim() != "")
                            report.ReportPaperSize.Height = Convert.ToInt16(Convert.ToDouble(line.Replace("height=", "")) * MillimetresPerCentimetre / MillimetresPerInch * HundredthsPerInch);
                    }
                }
            }
            catch (Exception ex)
            {
                ExceptionJob.ReportException("frmReport", ex, layoutFile);
            }
        }

        /// <summary>
        /// Escape closes the form and F9 opens the viewer's print dialog. The two checks are
        /// separate, but a key can only match one of them.
        /// </summary>
        private void frmReport_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) Close();
            if (e.KeyCode == Keys.F9)
            {
                this.reportViewer1.PrintDialog();
            }
        }
    }
}
