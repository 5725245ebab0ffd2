/*
 * Extends DataGridView so that columns are built from DataGridViewColumnDataContract descriptors
 * and edits are checked by column type. SetColumn turns each descriptor into a typed column and
 * stores the descriptor in the column's Tag. Later handlers read it back through GetColumnInfo to
 * decide how to treat the cell being edited. When an editing control appears, the grid attaches a
 * number key filter, an F3 search hook or a combo change handler, and the last two copy values
 * into the other cells named in EffectFields. InitMyLayout sets gridListOnly, and in list-only
 * mode none of these editing hooks are attached.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Globalization;

namespace pelriRen
{
    public class MyDataGridView : DataGridView
    {

        /// <summary>
        /// Raised on F3 inside a STRINGSEARCH editor. The handler fills DataRequiredArgs, and
        /// Control_KeyDownSearch only acts when Result is true and ResultRow is set.
        /// </summary>
        public event DataRequiredHandler SearchDataRequired;


        public void SelectFirstRow()
        {
            if (this.Rows.Count > 0)
            {
                this.Rows[0].Selected = true;
            }
        }

        /// <summary>
        /// Picks between a read-only, full-row-select list and an editable grid. The flag stored
        /// here also decides whether OnEditingControlShowing attaches any editing hooks.
        /// </summary>
        public void InitMyLayout(bool listOnly)
        {

            this.AutoGenerateColumns = false;
            this.RowHeadersWidth = 25;

            this.gridListOnly = listOnly;

            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

            if (this.gridListOnly)
            {
                this.AllowUserToAddRows = false;
                this.AllowUserToDeleteRows = false;
                this.ReadOnly = true;
                this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            else
            {
                // EditOnEnter opens the editor as soon as a cell gets focus, so the key filters
                // attached in OnEditingControlShowing apply from the first keystroke.
                this.EditMode = DataGridViewEditMode.EditOnEnter;
                this.AllowUserToAddRows = true;
                this.AllowUserToDeleteRows = true;
                this.ReadOnly = false;
            }
        }

        /// <summary>
        /// Replaces every existing column with the given descriptors, in list order.
        /// </summary>
        public void SetColumns(List<DataGridViewColumnDataContract> myColumns)
        {
            // Without this a grid that already has a data source generates its columns again.
            this.AutoGenerateColumns = false;
            this.Columns.Clear();

            foreach (DataGridViewColumnDataContract dgvdc in myColumns)
            {
                SetColumn(dgvdc);
            }

        }

        /// <summary>
        /// Builds one column from a descriptor. Some examples: Width 0 hides the column; Width 120
        /// with IsLastColumn set makes the column fill the remaining space and ignores the 120; a
        /// null or empty Title shows DataField as the header. DATETIME and any other unlisted type
        /// fall to a plain text column.
        /// </summary>
        public void SetColumn(DataGridViewColumnDataContract myColumn)
        {
            DataGridViewColumn c = null;

            switch (myColumn.ColumnType)
            {
                case ColumnType.STRING:
                    c = new DataGridViewTextBoxColumn();
                    break;

                case ColumnType.INT:
                    c = new DataGridViewTextBoxColumn();
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                    break;

                case ColumnType.DECIMAL:
                    c = new DataGridViewTextBoxColumn();
                    c.DefaultCellStyle.Alignment = DataGridViewContentAlignment.BottomRight;
                    break;

                case ColumnType.CHECKBOX:
                    c = new DataGridViewCheckBoxColumn();
                    break;

                case ColumnType.COMBOX:
                    // ValueMember, DisplayMember and DataSource come from the descriptor.
                    // cb_SelectedValueChanged later looks rows up in that DataSource as a
                    // DataTable by ValueMember.
                    c = new DataGridViewComboBoxColumn();
                    ((DataGridViewComboBoxColumn)c).ValueMember = myColumn.ValueMember;
                    ((DataGridViewComboBoxColumn)c).DisplayMember = myColumn.DisplayMember;
                    ((DataGridViewComboBoxColumn)c).DataSource = myColumn.DataSource; //数据绑定必须在这里完成
                    break;

                case ColumnType.IMAGE:
                    c = new DataGridViewImageColumn();
                    break;

                case ColumnType.BUTTON:
                    c = new DataGridViewButtonColumn();
                    break;

                case ColumnType.LINK:
                    c = new DataGridViewLinkColumn();
                    break;

                default:
                    c = new DataGridViewTextBoxColumn();
                    break;

            }

            if (c != null)
            {
                c.DataPropertyName = myColumn.DataField;
                // Name is set to DataField, so the EffectFields entries used as Cells[...] keys
                // must match other columns' DataField values.
                c.Name = myColumn.DataField;
                c.HeaderText = String.IsNullOrEmpty(myColumn.Title) ? myColumn.DataField : myColumn.Title;
                // The descriptor object itself is kept here, and it is shared by every later
                // lookup for this column, including the Econtrol it stores.
                c.Tag = myColumn;

                if (myColumn.Width > 0)
                {
                    if (myColumn.IsLastColumn)
                    {
                        c.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                    }
                    else
                        c.Width = myColumn.Width;
                }
                else
                    c.Visible = false;

                if (myColumn.IsReadOnly)
                    c.ReadOnly = true;

                this.Columns.Add(c);
            }
        }

        /// <summary>
        /// Returns a new default descriptor when there is no current cell or the Tag cannot be
        /// read, so callers never get null. The default ColumnType is STRING, the first enum value.
        /// </summary>
        private DataGridViewColumnDataContract GetCurrentColumnInfo()
        {
            DataGridViewColumnDataContract myColumn = new DataGridViewColumnDataContract();

            try
            {
                if (this.CurrentCell != null)
                    myColumn = GetColumnInfo((this.Columns[this.CurrentCell.ColumnIndex]).Tag);
            }
            catch (Exception)
            {
                
            }

            return myColumn;
        }

        /// <summary>
        /// A Tag that is null or not a descriptor yields a fresh default descriptor, because the
        /// failed cast is caught.
        /// </summary>
        private DataGridViewColumnDataContract GetColumnInfo(object obj)
        {
            DataGridViewColumnDataContract myColumn = new DataGridViewColumnDataContract();

            try
            {
                if (obj != null)
                    myColumn = (DataGridViewColumnDataContract)obj;
            }
            catch (Exception)
            {

            }

            return myColumn;
        }

        private void MyDataGridView_SelectedValueChanged(object sender, EventArgs e)
        {
          
        }

        #region 覆盖　OnCellValidating　验证输入合法性
        /// <summary>
        /// Uses the descriptor of the current cell's column and sets or clears ErrorText on the
        /// cell being validated.
        /// </summary>
        protected override void OnCellValidating(DataGridViewCellValidatingEventArgs e)
        {
            base.OnCellValidating(e);

            DataGridViewColumnDataContract myColumn = GetCurrentColumnInfo();

            if (myColumn.ColumnType == ColumnType.COMBOX)
            {
                // The combo editing control is reused across cells, so its change handler is
                // removed when the cell is left and is not fired by later cells.
                if (myColumn.Econtrol != null)
                {
                    ComboBox cb = (ComboBox)myColumn.Econtrol;

                    cb.SelectedValueChanged -= new EventHandler(cb_SelectedValueChanged);
                }
            }        

            // An empty cell gets the column's ErrorTip, or has its error cleared when no tip is
            // set. A cell that is not empty has its error cleared.
            if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
            {
                if (!string.IsNullOrEmpty(myColumn.ErrorTip))
                    Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = myColumn.ErrorTip;
                else
                    Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = string.Empty;
            }
            else
                Rows[e.RowIndex].Cells[e.ColumnIndex].ErrorText = string.Empty;
        }
        #endregion

        #region 覆盖　OnEditingControlShowing　自定义合法性验证
        /// <summary>
        /// DataGridView reuses editing controls, so all handlers are removed first, and then only
        /// the one that fits this column is added. This keeps handlers from stacking or from
        /// carrying over between column types.
        /// </summary>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            base.OnEditingControlShowing(e);

            if (!this.gridListOnly)
            {
                DataGridViewColumnDataContract myColumn = GetCurrentColumnInfo();
                e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressInt);
                e.Control.KeyPress -= new KeyPressEventHandler(Control_KeyPressDecimal);
                e.Control.KeyDown -= new KeyEventHandler(Control_KeyDownSearch);

                if (myColumn.ColumnType == ColumnType.INT)
                {
                    e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPressInt);

                }
                else if (myColumn.ColumnType == ColumnType.DECIMAL)
                {
                    e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPressDecimal);
                }
                else if (myColumn.ColumnType == ColumnType.COMBOX)
                {
                    // The editing control is kept on the shared descriptor so that
                    // OnCellValidating can detach the handler later. The removal before the
                    // addition prevents a second subscription.
                    ComboBox cb = (ComboBox)e.Control;

                    myColumn.Econtrol = cb;

                    cb.SelectedValueChanged -= new EventHandler(cb_SelectedValueChanged);
                    cb.SelectedValueChanged += new EventHandler(cb_SelectedValueChanged);
                }
                else if (myColumn.ColumnType == ColumnType.STRINGSEARCH)
                {
                    e.Control.KeyDown += new KeyEventHandler(Control_KeyDownSearch);
                }
            }
        }
 
        /// <summary>
        /// After a successful search, the editor text becomes ResultRow[DataField]. Each
        /// comma-separated EffectFields entry, taken from args or from the column when args leaves
        /// it empty, is copied into the current row. Split does not trim, so "A, B" looks up " B".
        /// An entry that names no grid column makes the Cells indexer throw.
        /// </summary>
        private void Control_KeyDownSearch(Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                if (SearchDataRequired != null)
                {
                    DataRequiredArgs args = new DataRequiredArgs();

                    SearchDataRequired(sender, args);

                    if (args.Result && (args.ResultRow !=null))
                    {
                        DataGridViewColumnDataContract myColumn = GetColumnInfo((this.Columns[this.CurrentCell.ColumnIndex]).Tag);

                        ((TextBoxBase)sender).Text = GetRowFieldValue(args.ResultRow, myColumn.DataField);

                        if (string.IsNullOrEmpty(args.EffectFields))
                            args.EffectFields = myColumn.EffectFields;

                        if (!string.IsNullOrEmpty(args.EffectFields))
                        {
                            string[] efs = args.EffectFields.Split(',');
                            foreach (string ef in efs)
                            {
                                this.CurrentRow.Cells[ef].Value = GetRowFieldValue(args.ResultRow, ef);
                            }

                        }

                    }
                }
                
            }

        }

        /// <summary>
        /// Returns an empty string when the row is null or has no such column, so missing source
        /// fields blank the target cell instead of throwing.
        /// </summary>
        private string GetRowFieldValue(DataRow row, string fieldName)
        {
            string val = "";
            if (row != null && row.Table.Columns.Contains(fieldName))
            {
                val = row[fieldName].ToString();
            }

            return val;
        }

        /// <summary>
        /// Copies EffectFields from the combo's source row into the current row. It returns early
        /// when there is no valid current cell or no selected value.
        /// </summary>
        private void cb_SelectedValueChanged(object sender, EventArgs e)
        {
            if ((this.CurrentCell.ColumnIndex == -1) || (this.CurrentCell.RowIndex == -1))
                return;

            if (this.CurrentCell.RowIndex != this.CurrentRow.Index)
                return;

            try
            {
                ComboBox mycb = (ComboBox)sender;
                if (mycb.SelectedValue == null)
                    return;

                DataGridViewColumnDataContract myColumn = GetColumnInfo((this.Columns[this.CurrentCell.ColumnIndex]).Tag);

                if (!string.IsNullOrEmpty(myColumn.EffectFields))
                {
                    DataTable tb = (DataTable)mycb.DataSource;
                    // Single quotes are doubled for the DataTable filter. With ValueMember "Code"
                    // and the value O'Neil, the filter is Code='O''Neil'. Only the first matching
                    // row is used.
                    DataRow[] drs = tb.Select(myColumn.ValueMember + "='" + mycb.SelectedValue.ToString().Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        string[] efs = myColumn.EffectFields.Split(',');

                        foreach (string ef in efs)
                        {
                            this.CurrentRow.Cells[ef].Value = drs[0][ef].ToString();
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Any failure, such as a DataSource that is not a DataTable or an unknown field,
                // is written to the console, and the row is left partly updated.
                Console.WriteLine(ex.ToString());
            }
           
        }

        /// <summary>
        /// Lets backspace (character 8) and characters that Char.IsDigit accepts through. Every
        /// other key is swallowed by setting Handled.
        /// </summary>
        private void Control_KeyPressInt(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar != 8 && !Char.IsDigit(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// The separator comes from the current culture, for example "," under German settings. A
        /// second separator is rejected when the text already has one. Digits and backspace pass,
        /// and everything else is swallowed.
        /// </summary>
        private void Control_KeyPressDecimal(object sender, KeyPressEventArgs e)
        {
            string val = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (e.KeyChar.ToString() == val)
            {
                if (((TextBoxBase)sender).Text.IndexOf(val) != -1)
                {
                    e.Handled = true;
                }
            }
            else if (!(e.KeyChar == 8 || Char.IsDigit(e.KeyChar) ))
            {
                e.Handled = true;
            }
        }

        #endregion

        #region 覆盖　OnCellEndEdit
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            base.OnCellEndEdit(e);

            if (this.CurrentCell == null)
                return;
        }
        #endregion

        public enum ColumnType
        {
            STRING, INT, DECIMAL, DATETIME, CHECKBOX, COMBOX, IMAGE, BUTTON, LINK, STRINGSEARCH
        }

        /// <summary>
        /// Describes one column: its type, bound field, header, width and visibility, combo
        /// binding, cells to fill on selection (EffectFields), read-only flag and empty-cell
        /// message.
        /// </summary>
        public class DataGridViewColumnDataContract {

            public ColumnType ColumnType
            {   
                get { return _columntype; }
                set { _columntype = value; }
            }

            public string DataField
            {
                get { return _datafield; }
                set { _datafield = value; }
            }

            public string Title
            {
                get { return _title; }
                set { _title = value; }
            }

            public int Width
            {
                get { return _width; }
                set { _width = value; }
            }

            public string ValueMember
            {
                get { return _valuemember; }
                set { _valuemember = value; }
            }

            public string DisplayMember
            {
                get { return _displaymember; }
                set { _displaymember = value; }
            }

            public DataTable DataSource
            {
                get { return _datasource; }
                set { _datasource = value; }
            }

            public string EffectFields
            {
                get { return _effectfields; }
                set { _effectfields = value; }
            }

            /// <summary>
            /// Set to the combo editing control in OnEditingControlShowing and read in
            /// OnCellValidating to unhook its change handler.
            /// </summary>
            public Control Econtrol
            {
                get { return _econtrol; }
                set { _econtrol = value; }
            }

            public bool EmptyError
            {
                get { return _emptyErr; }
                set { _emptyErr = value; }
            }

            public bool IsLastColumn
            {
                get { return _isLastColumn; }
                set { _isLastColumn = value; }
            }

            public bool IsReadOnly
            {
                get { return _isreadonly; }
                set { _isreadonly = value; }
            }

            public string ErrorTip
            {
                get { return _errtip; }
                set { _errtip = value; }
            }
            
            private ColumnType _columntype;
            private string _datafield;
            private string _title;
            private int _width;

            private string _valuemember;
            private string _displaymember;
            private DataTable _datasource;

            private string _effectfields;
            private Control _econtrol;
            private bool _emptyErr;
            private bool _isLastColumn;
            private bool _isreadonly;

            private string _errtip;
        }

        public delegate void DataRequiredHandler(object sender, DataRequiredArgs args);

        /// <summary>
        /// Set only by InitMyLayout. While it is true, OnEditingControlShowing adds no handlers.
        /// </summary>
        private bool gridListOnly = false;
    }


}
