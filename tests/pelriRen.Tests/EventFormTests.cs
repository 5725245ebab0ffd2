/*
 * Tests for the customer event form, run through the real main window against the database that
 * Database.Join sets up. Each test builds a fresh frmMain with a logged-in test user and opens
 * event forms through it, so they are MDI children. Keys and buttons are pressed through Dialogs,
 * which also answers message boxes and hands picker dialogs to a callback. Records are created
 * with ManagerTests helpers and checked afterwards through the managers or direct SQL counts.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using dorteRen.DataContract;
using dorteRen.veldavel;
using Xunit;

namespace pelriRen.Tests
{
    /// <summary>
    /// Customer visits and complaints, through frmCustomerEvent and the main window.
    /// </summary>
    public class EventFormTests : IDisposable
    {
        private readonly frmMain main = new frmMain();

        /// <summary>
        /// Join only touches Database, so its static constructor loads the settings and sets the
        /// connection string once, before any manager is used. LoginUser is set because a save
        /// writes that name as creator, which the first test checks.
        /// </summary>
        public EventFormTests()
        {
            Database.Join();
            AppSettings.LoginUser = new UserDataContract { No = "admin", Name = "测试员" };
            main.Show();
        }

        public void Dispose()
        {
            main.Dispose();
        }

        /// <summary>
        /// The new form is the last frmCustomerEvent among the MDI children, because
        /// OpenCustomerEvent has just added it through ShowChild.
        /// </summary>
        private frmCustomerEvent OpenNew(int eventType)
        {
            main.OpenCustomerEvent(Guid.Empty, eventType);
            return main.MdiChildren.OfType<frmCustomerEvent>().Last();
        }

        /// <summary>
        /// Returns the raw scalar. Callers compare it with 1L and 0L, since count(*) comes back as
        /// a long.
        /// </summary>
        private static object Count(string eventNo)
        {
            return new ixsaliaManager().ExecuteScalar(string.Format("select count(*) from customer_event where event_no = '{0}'", eventNo));
        }

        [Fact]
        public void VisitIsSavedReloadedAndUpdatedByASecondSave()
        {
            CustomerDataContract customer = ManagerTests.NewCustomer();
            frmCustomerEvent form = OpenNew(0);
            string eventNo = Dialogs.Find<TextBox>(form, "txtNo").Text;
            // New visit numbers are HF followed by twelve digits.
            Assert.Matches("^HF[0-9]{12}$", eventNo);
            // The visit-to date picker shows for visits only; the complaint test checks that it is
            // hidden.
            Assert.True(Dialogs.Find<DateTimePicker>(form, "dtpVisitTo").Visible);

            form.SetCustomer(customer, 0);
            Dialogs.Find<TextBox>(form, "txtCustomerFeedback").Text = "满意";
            Dialogs.Find<TextBox>(form, "txtWebsite").Text = "www.example.cn";
            // F12 saves. The only message expected is the success notice, and the save also sets
            // the title from the event number.
            Assert.Equal(new[] { "数据保存成功." }, Dialogs.Answer(DialogResult.OK, () => Dialogs.Key(form, Keys.F12)));
            Assert.Equal("客户回访信息-" + eventNo, form.Text);
            Assert.Equal("www.example.cn", Dialogs.Find<TextBox>(form, "txtWebsite").Text);
            // A second save through the button must update the same record, so the count below
            // stays 1.
            Dialogs.Answer(DialogResult.OK, () => Dialogs.Find<Button>(form, "btnSave").PerformClick());

            Assert.Equal(1L, Count(eventNo));
            Assert.Equal("测试员", new ixsaliaManager().ExecuteScalar(string.Format("select creater from customer_event where event_no = '{0}'", eventNo)));
            Assert.Equal("满意", Dialogs.Find<TextBox>(form, "txtCustomerFeedback").Text);
        }

        [Fact]
        public void ComplaintWithoutCustomerIsRefused()
        {
            frmCustomerEvent form = OpenNew(1);
            string eventNo = Dialogs.Find<TextBox>(form, "txtNo").Text;
            Assert.StartsWith("TS", eventNo);
            Assert.False(Dialogs.Find<DateTimePicker>(form, "dtpVisitTo").Visible);

            // Saving with no customer shows only the refusal and writes nothing.
            Assert.Equal(new[] { "客户不能为空值." }, Dialogs.Answer(DialogResult.OK, () => Dialogs.Key(form, Keys.F12)));
            Assert.Equal(0L, Count(eventNo));
        }

        [Fact]
        public void NumberTakenByAnEventIsRefusedWhenNumbersAreNotAutomatic()
        {
            CustomerDataContract customer = ManagerTests.NewCustomer();
            frmCustomerEvent form = OpenNew(0);
            string taken = ManagerTests.Unique("HF");
            // An event with this number is saved first, so the number the form holds is already
            // taken.
            new CustomerEventManager().UpdateCustomerEvent(new CustomerEventDataControl { EventGuid = Guid.NewGuid(), EventNo = taken, CustomerGuid = customer.CustomerGuid, EventStart = DateTime.Now });
            Dialogs.Find<TextBox>(form, "txtNo").Text = taken;
            form.SetCustomer(customer, 0);
            string auto = PublicSetting.taskNumberAuto;
            try
            {
                // With taskNumberAuto set to "0" the taken number is refused; with "1" the same
                // save succeeds. The old setting is restored in finally because PublicSetting is
                // shared by all tests.
                PublicSetting.taskNumberAuto = "0";
                Assert.Equal(new[] { "编号已存在，请重新编号." }, Dialogs.Answer(DialogResult.OK, () => Dialogs.Key(form, Keys.F12)));
                PublicSetting.taskNumberAuto = "1";
                Assert.Equal(new[] { "数据保存成功." }, Dialogs.Answer(DialogResult.OK, () => Dialogs.Key(form, Keys.F12)));
            }
            finally
            {
                PublicSetting.taskNumberAuto = auto;
            }
        }

        [Fact]
        public void PickedMachineFillsCustomerAndMachine()
        {
            CustomerDataContract customer = ManagerTests.NewCustomer();
            MachineDataContract machine = ManagerTests.NewMachine(customer);
            frmCustomerEvent form = OpenNew(0);
            TextBox txtCustomer = Dialogs.Find<TextBox>(form, "txtCustomer");
            txtCustomer.Text = customer.CustomerNo;

            // F4 in the customer box opens a picker. The callback selects the first machine row
            // and double-clicks it, which must fill the customer, machine and contact fields. The
            // expected texts are what ManagerTests.NewCustomer and NewMachine store.
            Dialogs.Answer(DialogResult.OK, () => Dialogs.Key(txtCustomer, Keys.F4), dialog =>
            {
                DataGridView machines = Dialogs.Find<DataGridView>(dialog, "gridMachine");
                machines.Rows[0].Selected = true;
                Dialogs.DoubleClick(machines);
            });

            Assert.Equal("[" + customer.CustomerNo + "]测试客户", txtCustomer.Text);
            Assert.Equal("[" + machine.MachineNo + "]X1", Dialogs.Find<TextBox>(form, "txtMachine").Text);
            Assert.Equal("李四", Dialogs.Find<TextBox>(form, "txtContact").Text);
            Assert.Equal("客户备注", Dialogs.Find<TextBox>(form, "txtCustomerRemark").Text);
        }

        [Fact]
        public void AnEventWithoutMachineLoadedAfterOneWithItKeepsNoMachine()
        {
            CustomerDataContract customer = ManagerTests.NewCustomer();
            frmCustomerEvent form = OpenNew(0);
            form.SetMachine(ManagerTests.NewMachine(customer));
            Dialogs.Find<TextBox>(form, "txtNo").Text = ManagerTests.Unique("HF");
            Dialogs.Answer(DialogResult.OK, () => Dialogs.Key(form, Keys.F12));
            CustomerEventDataControl plain = new CustomerEventDataControl { EventGuid = Guid.NewGuid(), EventNo = ManagerTests.Unique("HF"), CustomerGuid = customer.CustomerGuid, EventStart = DateTime.Now };
            new CustomerEventManager().UpdateCustomerEvent(plain);

            // Loading a record without a machine into a form that had one must clear the machine
            // box. Saving it again must keep MachineGuid empty.
            form.SetCustomerEvent(plain.EventGuid, 0);
            form.LoadCustomerEvent();
            Assert.Equal("", Dialogs.Find<TextBox>(form, "txtMachine").Text);
            Dialogs.Answer(DialogResult.OK, () => Dialogs.Key(form, Keys.F12));
            Assert.Equal(Guid.Empty, new CustomerEventManager().GetCustomerEvent(plain).MachineGuid);
        }

        [Fact]
        public void PickedCustomerFillsTheCustomerOnly()
        {
            CustomerDataContract customer = ManagerTests.NewCustomer();
            frmCustomerEvent form = OpenNew(1);
            Dialogs.Find<TextBox>(form, "txtCustomer").Text = customer.CustomerNo;

            // The customer search button opens a picker; double-clicking its result grid picks the
            // customer but leaves the machine empty.
            Dialogs.Answer(DialogResult.OK, () => Dialogs.Find<Button>(form, "btnCustomerSearch").PerformClick(),
                dialog => Dialogs.DoubleClick(Dialogs.Find<DataGridView>(dialog, "gridResult")));

            Assert.Equal("[" + customer.CustomerNo + "]测试客户", Dialogs.Find<TextBox>(form, "txtCustomer").Text);
            Assert.Equal("", Dialogs.Find<TextBox>(form, "txtMachine").Text);
            Assert.Equal("021-1234", Dialogs.Find<TextBox>(form, "txtPhone").Text);
        }

        [Fact]
        public void SearchListsOneEventTypeAndOpensTheChosenRecord()
        {
            CustomerDataContract customer = ManagerTests.NewCustomer();
            CustomerEventManager events = new CustomerEventManager();
            string complaintNo = ManagerTests.Unique("TS");
            // One visit and one complaint are saved for the same customer, so the complaint search
            // must return only the complaint.
            foreach (int eventType in new[] { 0, 1 })
                events.UpdateCustomerEvent(new CustomerEventDataControl
                {
                    EventGuid = Guid.NewGuid(), EventNo = eventType == 1 ? complaintNo : ManagerTests.Unique("HF"), EventType = eventType,
                    CustomerGuid = customer.CustomerGuid, EventStart = DateTime.Now
                });

            main.CallCustomerEventSearch(1);
            frmQuery query = main.MdiChildren.OfType<frmQuery>().Last();
            Assert.Equal("客户投诉查询", query.Text);
            DataTable conditions = (DataTable)Dialogs.Find<DataGridView>(query, "gridContent").DataSource;
            // Row 1 of the condition table is customer_no, an exact-match field.
            conditions.Rows[1]["field_value"] = customer.CustomerNo;
            query.DoQuery();

            DataGridView results = Dialogs.Find<DataGridView>(query, "gridResult");
            Assert.Equal(complaintNo, Assert.Single(results.Rows.Cast<DataGridViewRow>()).Cells["event_no"].Value);
            results.Rows[0].Selected = true;
            // Double-clicking the selected row opens the complaint through frmMain.
            Dialogs.DoubleClick(results);
            Assert.Equal("客户投诉信息-" + complaintNo, main.MdiChildren.OfType<frmCustomerEvent>().Last().Text);
        }

        [Fact]
        public void OpenButtonsShowTheCustomerAndTheMachine()
        {
            CustomerDataContract customer = ManagerTests.NewCustomer();
            MachineDataContract machine = ManagerTests.NewMachine(customer);
            machine.CustomerNo = customer.CustomerNo;
            frmCustomerEvent form = OpenNew(0);
            form.SetMachine(machine);

            // The open buttons add a frmCustomer and a frmMachine as MDI children. The customer
            // view must show the sort-group row under the caption set in PublicSetting.
            Dialogs.Find<Button>(form, "btnCustomerOpen").PerformClick();
            Dialogs.Find<Button>(form, "btnMachineOpen").PerformClick();

            frmCustomer customerForm = main.MdiChildren.OfType<frmCustomer>().Last();
            Assert.Equal("客户信息-" + customer.CustomerNo, customerForm.Text);
            Assert.Contains(Dialogs.Find<DataGridView>(customerForm, "gridFields").Rows.Cast<DataGridViewRow>(),
                r => (string)r.Cells[0].Value == PublicSetting.customerSortgroup1 && (string)r.Cells[1].Value == "A");
            Assert.Equal("设备信息-" + machine.MachineNo, main.MdiChildren.OfType<frmMachine>().Last().Text);
        }

        [Fact]
        public void DeleteAsksThenPagingAndPrintNeedTheLicence()
        {
            CustomerDataContract customer = ManagerTests.NewCustomer();
            frmCustomerEvent form = OpenNew(0);
            string eventNo = Dialogs.Find<TextBox>(form, "txtNo").Text;
            form.SetCustomer(customer, 0);
            Dialogs.Answer(DialogResult.OK, () => Dialogs.Key(form, Keys.F12));

            // Answering No keeps the record. After Yes, the test expects the delete notice and
            // then the licence refusal, all answered within one key press.
            Assert.Equal(new[] { "删除当前单据?" }, Dialogs.Answer(DialogResult.No, () => Dialogs.Key(form, Keys.F11)));
            Assert.Equal(1L, Count(eventNo));
            Assert.Equal(new[] { "删除当前单据?", "删除成功.", "未授权用户，不能使用本功能." },
                Dialogs.Answer(DialogResult.Yes, () => Dialogs.Key(form, Keys.F11)));
            Assert.Equal(0L, Count(eventNo));

            // F9 and btnNext each give only the licence refusal.
            Assert.Equal(new[] { "未授权用户，不能使用本功能." }, Dialogs.Answer(DialogResult.OK, () => Dialogs.Key(form, Keys.F9)));
            Assert.Equal(new[] { "未授权用户，不能使用本功能." }, Dialogs.Answer(DialogResult.OK, () => Dialogs.Find<Button>(form, "btnNext").PerformClick()));
        }
    }
}
