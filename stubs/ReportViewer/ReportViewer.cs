// Stand-in for Microsoft.Reporting.WinForms (ReportViewer), a renderer that NuGet does not serve
// here. It keeps what frmReport hands it and shows, in a grid, the data source's rows for the
// fields that the template's dataset declares; a template that can't be read is shown as an
// error in the viewer, as the real one does.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Only Local is defined here; the library's ProcessingMode also has Remote.
    /// </summary>
    public enum ProcessingMode
    {
        Local
    }

    /// <summary>
    /// In the library, ReportParameter carries a name and values; this stub's class has no members
    /// at all.
    /// </summary>
    public class ReportParameter
    {
    }

    public class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class LocalReport
    {
        public string ReportPath { get; set; }
        public string ReportEmbeddedResource { get; set; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        /// <summary>
        /// The grid shows the data source's rows only, so parameters are not kept.
        /// </summary>
        public void SetParameters(IEnumerable<ReportParameter> reportParameters)
        {
        }

        internal XDocument LoadDefinition()
        {
            if (!string.IsNullOrEmpty(ReportPath))
            {
                using (Stream file = File.OpenRead(ReportPath))
                    return XDocument.Load(file);
            }
            if (!string.IsNullOrEmpty(ReportEmbeddedResource))
            {
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic))
                {
                    using (Stream resource = assembly.GetManifestResourceStream(ReportEmbeddedResource))
                        if (resource != null) return XDocument.Load(resource);
                }
            }
            throw new FileNotFoundException("The report definition for report '" + (ReportPath ?? ReportEmbeddedResource) + "' has not been specified.");
        }
    }

    public class ReportViewer : UserControl
    {
        private PageSettings pageSettings;

        public ProcessingMode ProcessingMode { get; set; }
        public LocalReport LocalReport { get; } = new LocalReport();

        public PageSettings GetPageSettings()
        {
            return pageSettings ?? (pageSettings = new PageSettings());
        }

        public void SetPageSettings(PageSettings settings)
        {
            pageSettings = settings;
        }

        /// <summary>
        /// This only shows the Windows print dialog and returns the answer, and nothing is printed.
        /// ReportViewer itself prints the rendered report when the dialog is confirmed.
        /// </summary>
        public DialogResult PrintDialog()
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog())
            {
                document.DefaultPageSettings = GetPageSettings();
                dialog.Document = document;
                return dialog.ShowDialog(this);
            }
        }

        public void RefreshReport()
        {
            Controls.Clear();
            try
            {
                XDocument definition = LocalReport.LoadDefinition();
                ReportDataSource source = LocalReport.DataSources.FirstOrDefault();
                DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AutoGenerateColumns = false };
                if (source != null)
                {
                    XElement dataSet = definition.Descendants().First(e => e.Name.LocalName == "DataSet" && (string)e.Attribute("Name") == source.Name);
                    foreach (XElement field in dataSet.Descendants().Where(e => e.Name.LocalName == "Field"))
                    {
                        string dataField = field.Elements().First(e => e.Name.LocalName == "DataField").Value;
                        grid.Columns.Add(new DataGridViewTextBoxColumn { Name = dataField, DataPropertyName = dataField, HeaderText = (string)field.Attribute("Name") });
                    }
                    grid.DataSource = source.Value;
                }
                Controls.Add(grid);
            }
            catch (Exception ex)
            {
                Controls.Add(new Label { Dock = DockStyle.Fill, Text = "An error occurred during local report processing." + Environment.NewLine + ex.Message });
            }
        }
    }
}
