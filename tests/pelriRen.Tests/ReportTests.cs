/*
 * Drives frmReport with a small two-row task table. GetReportInformation builds the report
 * settings from the report type and any layout file under the current directory, SetReportSource
 * hands them to the form, and Show brings up the ReportViewer. Templates and layouts are found
 * relative to Environment.CurrentDirectory, so the constructor points it at the test binaries'
 * folder and Dispose restores it. A test that moves the directory elsewhere therefore does not
 * leak into later tests.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace pelriRen.Tests
{
    public class ReportTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the directory that was
        /// in force before the test.
        /// </summary>
        private readonly string directory = Environment.CurrentDirectory;

        public ReportTests()
        {
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = directory;
        }

        private static DataTable Tasks()
        {
            DataTable table = new DataTable();
            table.Columns.Add("task_no");
            table.Columns.Add("customer_name");
            table.Rows.Add("T001", "甲公司");
            table.Rows.Add("T002", "乙公司");
            return table;
        }

        [Fact]
        public void TemplateAndLayoutReachTheViewer()
        {
            ReportInformationDataContract information = frmReport.GetReportInformation(null, Tasks(), frmReport.ReportType.TaskStasitics);
            using (frmReport form = new frmReport())
            {
                form.SetReportSource(information);
                form.Show();
                // Single asserts the form has exactly one ReportViewer among its direct controls.
                ReportViewer viewer = form.Controls.OfType<ReportViewer>().Single();
                PageSettings page = viewer.GetPageSettings();
                // Without a printer Mono's getters throw; Bounds is the paper less the margins,
                // turned for landscape: 1 cm margins on A4 of 827 x 1169 hundredths of an inch.
                Assert.Equal(new Rectangle(39, 39, 1091, 749), page.Bounds);
                Assert.Contains("PaperSize A4", page.ToString());

                DataGridView grid = viewer.Controls.OfType<DataGridView>().Single();
                // The grid has 13 columns, more than the table's two, so its columns are not taken
                // from the table alone. The two data rows fill it.
                Assert.Equal(13, grid.Columns.Count);
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("甲公司", grid.Rows[0].Cells["customer_name"].Value);
            }
        }

        [Fact]
        public void MissingTemplateIsShownInTheViewer()
        {
            // The temp folder holds no rdlc template. The viewer then shows a Label naming
            // rpt000.rdlc instead of throwing.
            Environment.CurrentDirectory = Path.GetTempPath();
            ReportInformationDataContract information = frmReport.GetReportInformation(null, Tasks(), frmReport.ReportType.TaskInfromation);
            using (frmReport form = new frmReport())
            {
                form.SetReportSource(information);
                form.Show();
                Label error = form.Controls.OfType<ReportViewer>().Single().Controls.OfType<Label>().Single();
                Assert.Contains("rpt000.rdlc", error.Text);
            }
        }

        [Fact]
        public void LayoutFileThatFailsIsReportedAndKeepsWhatWasRead()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "rdlc"));
            // right=abc cannot be read as a number, and it sits between two readable lines.
            File.WriteAllText(Path.Combine(folder, "rdlc", "rpt000.layout"), "left=2\nright=abc\ntop=3\n");
            Environment.CurrentDirectory = folder;

            ReportInformationDataContract information = null;
            // Dialogs.Answer replies OK to each message box and returns their texts. A single
            // message naming the layout file is expected.
            var messages = Dialogs.Answer(DialogResult.OK, () =>
                information = frmReport.GetReportInformation(null, Tasks(), frmReport.ReportType.TaskInfromation));

            // left=2 was read before the bad line and kept: 2 cm is 78.74 hundredths of an inch,
            // stored as 79. top=3 comes after the failure and is not applied, so MarginTop stays
            // 0, while DataSourceName is still filled.
            Assert.Equal(79, information.MarginLeft);
            Assert.Equal(0, information.MarginTop);
            Assert.Equal("DataSet1", information.DataSourceName);
            Assert.Contains("rpt000.layout", Assert.Single(messages));

            // A paper named with its width and height left empty is that paper, not a custom one.
            File.WriteAllText(Path.Combine(folder, "rdlc", "rpt000.layout"), "papername=a4\nwidth=\nheight=\ntop=3\n");
            messages = Dialogs.Answer(DialogResult.OK, () =>
                information = frmReport.GetReportInformation(null, Tasks(), frmReport.ReportType.TaskInfromation));
            Assert.Empty(messages);
            Assert.Equal(PaperKind.A4, information.ReportPaperSize.Kind);
            // With no failure, top=3 applies: 3 cm is 118.11 hundredths of an inch, stored as 118.
            Assert.Equal(118, information.MarginTop);
        }
    }
}
