/*
 * Search form for customer visits or complaints. On load, the upper grid gets a fixed condition
 * table. DoQuery turns each filled-in row into a parameterised where clause, runs the search
 * through ixsaliaManager and shows the first result table in the lower grid. Double-clicking a
 * result asks the MDI parent frmMain to open that event with this form's type. F3 or the button
 * runs the query, and Escape closes the form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using dorteRen.veldavel;

namespace pelriRen
{
    /// <summary>
    /// 客户回访、投诉查询：条件表输入，结果表双击打开单据
    /// </summary>
    public class frmQuery : Form
    {
        private readonly int eventType;
        private MyDataGridView gridContent;
        private MyDataGridView gridResult;
        private Panel panel1;
        private Button btnQuery;

        public frmQuery(QueryType queryType)
        {
            // Only Revisit maps to 0; every other QueryType counts as a complaint (1), matching
            // frmMain.CallCustomerEventSearch.
            eventType = queryType == QueryType.Revisit ? 0 : 1;
            InitializeComponent();
            this.Text = eventType == 0 ? "客户回访查询" : "客户投诉查询";
        }

        private void frmQuery_Load(object sender, EventArgs e)
        {
            gridContent.InitMyLayout(false);
            gridContent.SetColumns(GridColumnList.QueryContentColumns());
            // The condition rows are fixed, so the user can fill in values but cannot add or
            // remove conditions.
            gridContent.AllowUserToAddRows = false;
            gridContent.AllowUserToDeleteRows = false;

            // wildcard 1: the value may stand anywhere in the field; 0: the field must equal it.
            DataTable content = new DataTable();
            content.Columns.Add("wildcard");
            content.Columns.Add("field_name");
            content.Columns.Add("field_title");
            content.Columns.Add("field_value");
            content.Rows.Add("1", "event_no", "单号", "");
            content.Rows.Add("0", "customer_no", "客户编号", "");
            content.Rows.Add("1", "customer_name", "客户名称", "");
            content.Rows.Add("1", "customer_feedback", "客户反馈", "");
            content.Rows.Add("1", "solution", "处理措施", "");
            content.Rows.Add("1", "event_remark", "单据备注", "");
            gridContent.DataSource = content;

            gridResult.InitMyLayout(true);
            gridResult.SetColumns(GridColumnList.QueryResultCustomerEventColumns());
        }

        /// <summary>
        /// Field names come from the condition table; the typed values go in as parameters.
        /// </summary>
        public void DoQuery()
        {
            List<SqlParameter> parameters = new List<SqlParameter>();
            parameters.Add(new SqlParameter("@event_type", eventType));
            string where = "where event_type = @event_type";
            foreach (DataRow row in ((DataTable)gridContent.DataSource).Rows)
            {
                string value = row["field_value"].ToString();
                // An empty value adds no condition; with all values empty, only the event type
                // filters.
                if (value == string.Empty)
                    continue;
                // Names follow the list length, so they stay unique. With @event_type already in
                // the list, the first filled row gets @p1 and the next gets @p2. For example,
                // customer_name 张 adds " and customer_name like @p1" with the value %张%.
                string name = "@p" + parameters.Count;
                bool wildcard = row["wildcard"].ToString() == "1";
                where += string.Format(" and {0} {1} {2}", row["field_name"], wildcard ? "like" : "=", name);
                parameters.Add(new SqlParameter(name, wildcard ? "%" + value + "%" : value));
            }

            DataSet ds = new ixsaliaManager().ExecuteQueryString(
                string.Format(ConstSqlQueryString.CustomerEventSearch, where), parameters.ToArray());
            // When no table comes back, the previous results stay in the grid.
            if (ds != null && ds.Tables.Count > 0)
                gridResult.DataSource = ds.Tables[0];
        }

        private void gridResult_DoubleClick(object sender, EventArgs e)
        {
            if (gridResult.SelectedRows.Count > 0)
            {
                // The event Guid is read from the obj_no column, with Guid.Empty passed as the
                // fallback. The cast below holds only while this form is an MDI child of frmMain.
                Guid eventGuid = PublicFunction.ConvertToGuid(gridResult.SelectedRows[0].Cells["obj_no"].Value, Guid.Empty);
                ((frmMain)this.MdiParent).OpenCustomerEvent(eventGuid, eventType);
            }
        }

        private void frmQuery_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F3)
            {
                // Leaving the grid ends the cell edit, so the typed value reaches the table.
                btnQuery.Focus();
                DoQuery();
            }
            else if (e.KeyCode == Keys.Escape) Close();
        }

        private void InitializeComponent()
        {
            this.gridContent = new MyDataGridView { Name = "gridContent", Dock = DockStyle.Top, Height = 175 };
            this.gridResult = new MyDataGridView { Name = "gridResult", Dock = DockStyle.Fill };
            this.btnQuery = new Button { Name = "btnQuery", Text = "查询(F3)", Location = new Point(4, 4), Size = new Size(75, 23), FlatStyle = FlatStyle.Popup };
            this.panel1 = new Panel { Dock = DockStyle.Top, Height = 31, BorderStyle = BorderStyle.FixedSingle };
            this.panel1.Controls.Add(this.btnQuery);
            this.btnQuery.Click += (s, e) => DoQuery();
            this.gridResult.DoubleClick += new EventHandler(this.gridResult_DoubleClick);
            this.Controls.Add(this.gridResult);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.gridContent);
            this.ClientSize = new Size(784, 562);
            this.KeyPreview = true;
            this.Load += new EventHandler(this.frmQuery_Load);
            this.KeyDown += new KeyEventHandler(this.frmQuery_KeyDown);
        }
    }
}
