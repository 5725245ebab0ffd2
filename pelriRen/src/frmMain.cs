/*
 * MDI main window. The menu has entries for new visits and complaints, their two searches, one
 * entry per data-list group in dataLists, the title setting and exit. Every entry opens its form
 * through ShowChild, which makes the form a child of this window. Other forms call back in through
 * the public Open and Call methods, as frmQuery does when a result row is double-clicked.
 */
using System;
using System.Windows.Forms;

namespace pelriRen
{
    /// <summary>
    /// 主窗口：各单据窗口的 MDI 容器
    /// </summary>
    public class frmMain : Form
    {
        /// <summary>
        /// The data list groups of ConstDataList with their titles, in menu order.
        /// </summary>
        private static readonly string[,] dataLists =
        {
            { ConstDataList.Area, "地区" },
            { ConstDataList.CustomerSortGroup1, "客户分类1" },
            { ConstDataList.CustomerSortGroup2, "客户分类2" },
            { ConstDataList.CustomerSortGroup3, "客户分类3" },
            { ConstDataList.CustomerSortGroup4, "客户分类4" },
            { ConstDataList.CustomerSortGroup5, "客户分类5" },
            { ConstDataList.MachineSortGroup1, "设备分类1" },
            { ConstDataList.MachineSortGroup2, "设备分类2" },
            { ConstDataList.MachineSortGroup3, "设备分类3" },
            { ConstDataList.MachineSortGroup4, "设备分类4" },
            { ConstDataList.MachineSortGroup5, "设备分类5" },
            { ConstDataList.MachineModel, "设备型号" },
            { ConstDataList.TechnicianSortGroup1, "施工班分类1" },
            { ConstDataList.TechnicianSortGroup2, "施工班分类2" },
            { ConstDataList.TechnicianSortGroup3, "施工班分类3" },
            { ConstDataList.TechnicianSortGroup4, "施工班分类4" },
            { ConstDataList.TechnicianSortGroup5, "施工班分类5" },
            { ConstDataList.SymptomCode1, "症状码1" },
            { ConstDataList.SymptomCode2, "症状码2" },
            { ConstDataList.SymptomCode3, "症状码3" },
            { ConstDataList.ActionCode1, "处置码1" },
            { ConstDataList.ActionCode2, "处置码2" },
            { ConstDataList.ActionCode3, "处置码3" },
            { ConstDataList.TaskSourceType, "工单来源类型" },
            { ConstDataList.TaskStatus, "工单状态" }
        };

        private MenuStrip menuStrip1;

        public frmMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开客户事件单据：Guid.Empty 为新单据，eventType 0 回访 1 投诉
        /// </summary>
        public void OpenCustomerEvent(Guid customerEventGuid, int eventType)
        {
            frmCustomerEvent customerEvent = new frmCustomerEvent();
            // This runs before ShowChild, so the event Guid and type are already set when the form
            // is shown.
            customerEvent.SetCustomerEvent(customerEventGuid, eventType);
            ShowChild(customerEvent);
        }

        public void CallCustomerEventSearch(int eventType)
        {
            // Any type other than 0 opens the complaint search; for example, 1 gives
            // QueryType.Complain.
            ShowChild(new frmQuery(eventType == 0 ? QueryType.Revisit : QueryType.Complain));
        }

        public void OpenCustomer(Guid customerGuid)
        {
            ShowChild(new frmCustomer(customerGuid));
        }

        public void OpenMachine(Guid machineGuid)
        {
            ShowChild(new frmMachine(machineGuid));
        }

        private void OpenDataList(string code, string title)
        {
            frmDataList dataList = new frmDataList();
            dataList.SetDataList(code, title);
            ShowChild(dataList);
        }

        private void ShowChild(Form child)
        {
            // MdiParent is set before Show, so the child opens inside this window. frmQuery
            // depends on its MdiParent being this frmMain when it opens a record.
            child.MdiParent = this;
            child.Show();
        }

        /// <summary>
        /// In the data-list loop, code and title are declared inside the loop body. Each click
        /// handler therefore captures its own row's pair, not the values of the last row.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            ToolStripMenuItem service = new ToolStripMenuItem("客户服务");
            service.DropDownItems.Add("新建客户回访", null, (s, e) => OpenCustomerEvent(Guid.Empty, 0));
            service.DropDownItems.Add("新建客户投诉", null, (s, e) => OpenCustomerEvent(Guid.Empty, 1));
            service.DropDownItems.Add(new ToolStripSeparator());
            service.DropDownItems.Add("客户回访查询", null, (s, e) => CallCustomerEventSearch(0));
            service.DropDownItems.Add("客户投诉查询", null, (s, e) => CallCustomerEventSearch(1));

            ToolStripMenuItem data = new ToolStripMenuItem("基础资料");
            for (int i = 0; i < dataLists.GetLength(0); i++)
            {
                string code = dataLists[i, 0];
                string title = dataLists[i, 1];
                data.DropDownItems.Add(title, null, (s, e) => OpenDataList(code, title));
            }

            ToolStripMenuItem system = new ToolStripMenuItem("系统设置");
            system.DropDownItems.Add("界面标题设置", null, (s, e) => ShowChild(new frmTitleSetting()));
            system.DropDownItems.Add(new ToolStripSeparator());
            system.DropDownItems.Add("退出", null, (s, e) => Close());

            this.menuStrip1.Items.AddRange(new ToolStripItem[] { service, data, system });
            this.MainMenuStrip = this.menuStrip1;
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.ClientSize = new System.Drawing.Size(1024, 700);
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "售后服务管理 " + AppSettings.Version;
        }
    }
}
