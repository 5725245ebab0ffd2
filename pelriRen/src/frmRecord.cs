/*
 * Base form for read-only record views. The constructor builds a two-column grid that fills the
 * form. Subclasses call AddField from their own constructors to append one row per field, in call
 * order.
 */
using System.Windows.Forms;

namespace pelriRen
{
    /// <summary>
    /// Read-only view of one record: a caption and a value per row.
    /// </summary>
    public class frmRecord : Form
    {
        protected readonly DataGridView gridFields;

        public frmRecord()
        {
            // With ReadOnly set and user-added rows turned off, the grid only displays data. Fill
            // sizing splits the width between the caption and value columns.
            gridFields = new DataGridView
            {
                Name = "gridFields",
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                RowHeadersVisible = false,
                AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill
            };
            gridFields.Columns.Add("caption", "项目");
            gridFields.Columns.Add("value", "内容");
            this.Controls.Add(gridFields);
            this.ClientSize = new System.Drawing.Size(480, 560);
        }

        protected void AddField(string caption, object value)
        {
            gridFields.Rows.Add(caption, value);
        }
    }
}
