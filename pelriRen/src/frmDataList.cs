/*
 * Provides a WinForms editor for one group of code/description list entries, identified by the
 * group code given to SetDataList, which must run before the form loads. On load the grid is laid
 * out, its columns are set and the group's rows are fetched from DataListManager into a DataTable
 * bound to the grid. Save checks codes, then sends added rows as inserts and modified rows as
 * updates, accepting each saved row. Delete sends each selected row to the manager, then removes
 * it from the local table. Esc, F12 and F2 mirror the three buttons because KeyPreview is on, and
 * closing asks before discarding pending row changes.
 */
namespace pelriRen
{
    using dorteRen;
    using dorteRen.DataContract;
    using dorteRen.veldavel;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmDataList : Form
    {
        private Button btnDel;
        private Button btnExit;
        private Button btnSave;
        private IContainer components = null;
        /// <summary>
        /// Group code sent as GroupNo with every insert, update, delete and fetch; null until
        /// SetDataList is called.
        /// </summary>
        private string dataListCode;
        private MyDataGridView gridEE;
        private Panel panel1;

        public frmDataList()
        {
            this.InitializeComponent();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            this.DoDelete();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.DoClose();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            this.DoSave();
        }

        /// <summary>
        /// Stops at the first row whose state is not Unchanged, so added, modified and locally
        /// deleted rows all count as pending changes.
        /// </summary>
        private bool CheckIfChanged()
        {
            bool flag = false;
            if (this.gridEE.DataSource != null)
            {
                foreach (DataRow row in ((DataTable) this.gridEE.DataSource).Rows)
                {
                    if (row.RowState != DataRowState.Unchanged)
                    {
                        flag = true;
                        break;
                    }
                }
            }
            return flag;
        }

        /// <summary>
        /// Deleted rows are skipped because their current values cannot be read. Every other code
        /// is appended to str between [# and #] markers, so the markers keep a code such as 1 from
        /// matching inside [#12#].
        /// </summary>
        private bool CheckInputData()
        {
            string str = "";
            foreach (DataRow row in this.GetGridDataSource().Rows)
            {
                if (row.RowState != DataRowState.Deleted)
                {
                    if (string.IsNullOrEmpty(row["code"].ToString()))
                    {
                        MessageBox.Show("编码不能为空.", this.Text);
                        return false;
                    }
                    // Example: for codes A, B, A, str is [#A#][#B#] when the third row is reached,
                    // the search finds [#A#] and the check fails with a message.
                    if (str.IndexOf("[#" + row["code"].ToString() + "#]") != -1)
                    {
                        MessageBox.Show("编码不能重复.", this.Text);
                        return false;
                    }
                    str = str + "[#" + row["code"].ToString() + "#]";
                }
            }
            return true;
        }

        private void DeleteSourceData(string code, string description)
        {
            // Quotes are doubled for the Select filter, so a value like O'Neil becomes 'O''Neil';
            // only the first matching row is deleted.
            DataRow[] rowArray = this.GetGridDataSource().Select(string.Format("code ='{0}' and description = '{1}'", EscapeFilterValue(code), EscapeFilterValue(description)));
            if (rowArray.Length > 0)
            {
                rowArray[0].Delete();
            }
        }

        private static string EscapeFilterValue(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void DoClose()
        {
            base.Close();
        }

        private void DoDelete()
        {
            // Nothing happens without a selected row and a Yes answer.
            if ((this.gridEE.SelectedRows.Count > 0) && (MessageBox.Show("确定删除当前行数据？", this.Text, MessageBoxButtons.YesNo) == DialogResult.Yes))
            {
                try
                {
                    DataListManager manager = new DataListManager();
                    // For each row the manager delete runs before the local delete. An exception
                    // stops the loop, so rows handled before it stay deleted and later ones stay
                    // untouched.
                    foreach (DataGridViewRow row in this.gridEE.SelectedRows)
                    {
                        DataListDataContract dataContract = new DataListDataContract {
                            GroupNo = this.dataListCode,
                            Code = row.Cells["code"].Value.ToString(),
                            Description = row.Cells["description"].Value.ToString()
                        };
                        manager.DeleteDataList(dataContract);
                        this.DeleteSourceData(dataContract.Code, dataContract.Description);
                    }
                }
                catch (Exception ex)
                {
                    ExceptionJob.ReportException(this.Name, ex, null);
                }
            }
        }

        /// <summary>
        /// Saving runs only after the input check passes. The reload happens only when every row
        /// saved, and it replaces the table, which clears all row states.
        /// </summary>
        private void DoSave()
        {
            // A row that fails to save is reported by SaveGridData; the form then keeps the edits.
            if (this.CheckInputData() && this.SaveGridData())
            {
                MessageBox.Show("数据成功.", this.Text);
                this.LoadData();
            }
        }

        /// <summary>
        /// Returns a new empty table when nothing is bound, so callers can loop over Rows without a
        /// null check.
        /// </summary>
        private DataTable GetGridDataSource()
        {
            DataTable table = new DataTable();
            if (this.gridEE.DataSource != null)
            {
                table = (DataTable) this.gridEE.DataSource;
            }
            return table;
        }

        private void InitGridStyle()
        {
            // Existing columns are cleared first so the list from GridColumnList is not added
            // twice.
            this.gridEE.Columns.Clear();
            this.gridEE.SetColumns(GridColumnList.DataListColumns());
        }

        /// <summary>
        /// Designer-style layout: the button panel docks at the bottom and the grid fills the rest.
        /// KeyPreview lets the form's KeyDown see Esc, F12 and F2 before the grid does.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmDataList));
            this.panel1 = new Panel();
            this.btnDel = new Button();
            this.btnSave = new Button();
            this.btnExit = new Button();
            this.gridEE = new MyDataGridView();
            this.panel1.SuspendLayout();
            ((ISupportInitialize) this.gridEE).BeginInit();
            base.SuspendLayout();
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnDel);
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(0, 424);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(364, 40);
            this.panel1.TabIndex = 2;
            this.btnDel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDel.BackColor = Color.Transparent;
            this.btnDel.FlatStyle = FlatStyle.Popup;
            this.btnDel.ForeColor = SystemColors.ControlText;
            this.btnDel.Location = new Point(114, 7);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(75, 23);
            this.btnDel.TabIndex = 0;
            this.btnDel.Text = "删除(F2)";
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            this.btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSave.BackColor = Color.Transparent;
            this.btnSave.FlatStyle = FlatStyle.Popup;
            this.btnSave.ForeColor = SystemColors.ControlText;
            this.btnSave.Location = new Point(195, 7);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存(F12)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnExit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnExit.BackColor = Color.Transparent;
            this.btnExit.FlatStyle = FlatStyle.Popup;
            this.btnExit.Location = new Point(276, 7);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(75, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            this.gridEE.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridEE.Dock = DockStyle.Fill;
            this.gridEE.Location = new Point(0, 0);
            this.gridEE.Name = "gridEE";
            this.gridEE.RowTemplate.Height = 23;
            this.gridEE.Size = new Size(364, 424);
            this.gridEE.TabIndex = 3;
            this.gridEE.CellEndEdit += new DataGridViewCellEventHandler(this.gridEE_CellEndEdit);
            this.gridEE.Validated += new EventHandler(this.gridEE_Validated);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(364, 464);
            base.Controls.Add(this.gridEE);
            base.Controls.Add(this.panel1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Name = "frmDataList";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmDataList";
            base.FormClosing += new FormClosingEventHandler(this.frmDataList_FormClosing);
            base.Load += new EventHandler(this.frmDataList_Load);
            base.KeyDown += new KeyEventHandler(this.frmDataList_KeyDown);
            this.panel1.ResumeLayout(false);
            ((ISupportInitialize) this.gridEE).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// If the manager returns null or a set with no tables, the grid keeps whatever source it
        /// had before.
        /// </summary>
        public void LoadData()
        {
            DataSet dataList = new DataListManager().GetDataList(this.dataListCode);
            if ((dataList != null) && (dataList.Tables.Count > 0))
            {
                this.gridEE.DataSource = dataList.Tables[0];
                // With EditOnEnter, Mono opens the first cell's editor before it has its value and
                // writes the empty text back into a one-row table; cancelling that edit keeps the code.
                this.gridEE.CancelEdit();
            }
        }

        /// <summary>
        /// One failing row does not stop the loop: it is reported with its code, saved becomes
        /// false and the remaining rows are still tried. Unchanged and Deleted rows are not sent.
        /// </summary>
        private bool SaveGridData()
        {
            bool saved = true;
            if (this.gridEE.DataSource != null)
            {
                DataTable gridDataSource = this.GetGridDataSource();
                DataListManager manager = new DataListManager();
                foreach (DataRow row in gridDataSource.Rows)
                {
                    try
                    {
                        if ((row.RowState == DataRowState.Unchanged) || (row.RowState == DataRowState.Deleted))
                        {
                            continue;
                        }
                        DataListDataContract dataContract = new DataListDataContract {
                            GroupNo = this.dataListCode,
                            Code = row["code"].ToString(),
                            Description = row["description"].ToString()
                        };
                        // An empty or DBNull row_no becomes a null RowNo; a value such as 5 is
                        // converted to the integer 5.
                        if (!string.IsNullOrEmpty(row["row_no"].ToString()))
                        {
                            dataContract.RowNo = Convert.ToInt32(row["row_no"]);
                        }
                        else
                        {
                            dataContract.RowNo = null;
                        }
                        if (row.RowState == DataRowState.Modified)
                        {
                            // Modified rows also carry the code as it was loaded, so the update
                            // has both the old and the new code.
                            dataContract.CodeOld = row["code", DataRowVersion.Original].ToString();
                        }
                        if (row.RowState == DataRowState.Added)
                        {
                            manager.InsertDataList(dataContract);
                        }
                        else if (row.RowState == DataRowState.Modified)
                        {
                            manager.UpdateDataList(dataContract);
                        }
                        // A saved row is not saved again when a later row fails and the user retries.
                        row.AcceptChanges();
                    }
                    catch (Exception ex)
                    {
                        saved = false;
                        ExceptionJob.ReportException(this.Name, ex, row["code"].ToString());
                    }
                }
            }
            return saved;
        }

        /// <summary>
        /// Must be called before the form is shown, because Load reads dataListCode to fetch the
        /// rows.
        /// </summary>
        public void SetDataList(string code, string formTitle)
        {
            this.dataListCode = code;
            this.Text = formTitle;
        }

        private void gridEE_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void gridEE_Validated(object sender, EventArgs e)
        {
        }

        private void frmDataList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close, including Esc and the exit button, and cancels only when
            // changes are pending and the user answers No.
            if (this.CheckIfChanged() && (MessageBox.Show("退出将丢失已更改的数据，确定退出？", this.Text, MessageBoxButtons.YesNo) == DialogResult.No))
            {
                e.Cancel = true;
            }
        }

        private void frmDataList_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DoClose();
            }
            else if (e.KeyCode == Keys.F12)
            {
                // Moving focus to the Save button and back ends the cell edit, so a value still
                // being typed is written to the row before the check and save read it.
                if (this.gridEE.IsCurrentCellInEditMode)
                {
                    this.btnSave.Focus();
                    this.gridEE.Focus();
                }
                this.DoSave();
            }
            else if (e.KeyCode == Keys.F2)
            {
                this.DoDelete();
            }
        }

        private void frmDataList_Load(object sender, EventArgs e)
        {
            this.gridEE.InitMyLayout(false);
            this.InitGridStyle();
            this.LoadData();
        }

    }
}
