/*
 * Edits one customer event record, either a visit or a complaint, and lets the user create, save,
 * delete and page through these records. Two fields hold the shared state: customerEventGuid picks
 * the record and eventType picks visits (0) or complaints. LoadCustomerEvent redraws every control
 * from those two fields. The Load handler binds the area list before that first redraw. Saving
 * runs VerifyData, then GetDataForSave, then CustomerEventManager.UpdateCustomerEvent, and a new
 * record is then reloaded under its fresh guid. The chosen customer and machine live in the Tag of
 * their text boxes, which LoadCustomerEvent, SetCustomer or SetMachine set and GetDataForSave
 * reads back.
 */
using System;
using System.Windows.Forms;
using dorteRen.DataContract;
using dorteRen.veldavel;

namespace pelriRen
{
    /// <summary>
    /// Form for one customer event, either a visit or a complaint. The record is identified by
    /// customerEventGuid, and Guid.Empty means an unsaved new record.
    /// </summary>
    public class frmCustomerEvent : Form
    {
        /// <summary>
        /// LoadCustomerEvent, DoDelete, LoadNextInstance, VerifyData and GetDataForSave all read
        /// this field. SetCustomerEvent, EmptyInterface and a successful page move change it.
        /// </summary>
        private Guid customerEventGuid;
        /// <summary>
        /// Any value other than 0 is handled as a complaint, which hides the end time.
        /// </summary>
        private int eventType; // 0 回访 1 投诉
        /// <summary>
        /// Holds two icons. Index 0 is shown on the customer search button and index 1 on both open
        /// buttons.
        /// </summary>
        private ImageList imageList1;
        private Label lblNo;
        /// <summary>
        /// Holds the event number. The Load handler disables it, so its text only comes from a
        /// stored record or from the generated HF/TS number.
        /// </summary>
        private MyTextBox txtNo;
        private ComboBox cmbArea;
        /// <summary>
        /// The text shows "[number]name", for example "[C001]Example". The Tag holds the customer
        /// guid, and only the Tag is checked by VerifyData and saved, so typed text alone does not
        /// choose a customer.
        /// </summary>
        private MyTextBox txtCustomer;
        private Label lblArea;
        private Label lblName;
        private MyTextBox txtPhone;
        private Label lblPhone;
        private MyTextBox txtMobile;
        private Label lblMobile;
        private MyTextBox txtFax;
        private Label lblFax;
        private MyTextBox txtContact;
        private Label lblContact;
        private MyTextBox txtAddress;
        private Label lblAddress;
        private Label lblRemarkCustomer;
        private MyTextBox txtWebsite;
        private MyTextBox txtCustomerRemark;
        private Label lblWebsite;
        private MyTextBox txtEmail;
        private Label lblEmail;
        private Panel panel2;
        private GroupBox groupBox2;
        private Panel panel3;
        private TabControl tabControl1;
        private TabPage pageVisit;
        private MyButtons myButtons1;
        private MyTextBox txtCustomerFeedback;
        private Label label2;
        private Label lblEventStart;
        private Label lblEventEnd;
        private Label label7;
        /// <summary>
        /// Read-only box. A machine can only be set through SetMachine or a loaded record, and its
        /// Tag holds the machine guid or "".
        /// </summary>
        private MyTextBox txtMachine;
        private MyTextBox txtMachineRemark;
        private Label label6;
        private MyTextBox txtSolution;
        private Label label18;
        /// <summary>
        /// Hidden for complaints, yet GetDataForSave still writes its Value as EventEnd for every
        /// event type.
        /// </summary>
        private DateTimePicker dtpVisitTo;
        private DateTimePicker dtpVisitFrom;
        private Button btnCustomerOpen;
        private Button btnCustomerSearch;
        private Button btnMachineOpen;
        private MyTextBox txtRemark;
        private Label lblRemark;
        /// <summary>
        /// Owns imageList1, so the Dispose override releases the icons together with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. Record data arrives in the Load handler, so SetCustomerEvent
        /// may be called between construction and showing the form.
        /// </summary>
        public frmCustomerEvent()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The area list must be bound before the record loads. LoadInterfaceStaticData clears
        /// cmbArea.Text after binding, and if it ran second it would wipe the area that
        /// LoadCustomerEvent had just shown.
        /// </summary>
        private void frmCustomerEvent_Load(object sender, EventArgs e)
        {
            LoadInterfaceStaticData();
            LoadTitle();
            LoadCustomerEvent();
            // The number is generated, or loaded from the record, and is not edited by hand.
            txtNo.Enabled = false;
        }

        /// <summary>
        /// This only stores state. Call it before the form loads, or follow it with
        /// LoadCustomerEvent.
        /// </summary>
        public void SetCustomerEvent(Guid CustomerEventGuid, int EventType)
        {
            customerEventGuid = CustomerEventGuid;
            eventType = EventType;
        }

        private void LoadInterfaceStaticData()
        {
            // If no data set or no table comes back, the combo stays unbound. Its default
            // drop-down style still accepts typed text, and GetDataForSave saves that text.
            dorteRen.veldavel.DataListManager dataListManager = new dorteRen.veldavel.DataListManager();
            System.Data.DataSet ds = dataListManager.GetDataList(ConstDataList.Area);
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    // The bound table needs columns named description and code. The combo shows
                    // description, and code becomes its value.
                    cmbArea.DisplayMember = "description";
                    cmbArea.ValueMember = "code";
                    // The combo gets its own copy of the table. Clearing Text afterwards removes
                    // the first row that binding selects by default.
                    cmbArea.DataSource = ds.Tables[0].Copy();
                    cmbArea.Text = "";
                }
            }
        }

        //载入标题
        private void LoadTitle()
        {
        }

        /// <summary>
        /// Fills every field from the stored record, or clears them and generates a new number when
        /// no guid is set. The titles and the end-time visibility follow eventType.
        /// </summary>
        public void LoadCustomerEvent()
        {
            if (customerEventGuid != Guid.Empty)
            {
                // The request contract carries only EventGuid as the lookup key, and every other
                // field is filled from the returned contract.
                CustomerEventManager manager = new CustomerEventManager();
                CustomerEventDataControl customerEvent =
                    manager.GetCustomerEvent(new CustomerEventDataControl() {EventGuid = customerEventGuid});
                txtNo.Text = customerEvent.EventNo;
                cmbArea.Text = customerEvent.Area;
                txtCustomer.Text = string.Format("[{0}]{1}", customerEvent.CustomerNo,
                    customerEvent.CustomerName);
                txtPhone.Text = customerEvent.Phone;
                txtMobile.Text = customerEvent.Mobile;
                txtFax.Text = customerEvent.Fax;
                txtContact.Text = customerEvent.Contact;
                txtAddress.Text = customerEvent.Address;
                txtWebsite.Text = customerEvent.Website;
                txtCustomerRemark.Text = customerEvent.CustomerInformation;
                txtEmail.Text = customerEvent.Email;
                txtCustomerFeedback.Text = customerEvent.CustomerFeedback;

                // A record without a machine clears the machine text and tag.
                if (customerEvent.MachineGuid != null && customerEvent.MachineGuid != Guid.Empty)
                {
                    txtMachine.Text = string.Format("[{0}]{1}", customerEvent.MachineNo,
                        customerEvent.ModelType);
                }
                else txtMachine.Text = "";

                txtMachineRemark.Text = customerEvent.MachineInformation;
                txtSolution.Text = customerEvent.Solution;
                // The Tag is stored as a Guid value here, while SetCustomer and SetMachine store a
                // string. Readers of the Tag therefore go through ToString or ConvertToGuid.
                txtCustomer.Tag = customerEvent.CustomerGuid;
                txtRemark.Text = customerEvent.EventRemark;


                if (customerEvent.MachineGuid != null && customerEvent.MachineGuid != Guid.Empty)
                    txtMachine.Tag = customerEvent.MachineGuid;
                else txtMachine.Tag = "";


                // The start is set before the end. Any shift the ValueChanged handler makes to the
                // end is then replaced by the stored value. When EventEnd is null, the end keeps
                // whatever it already showed.
                dtpVisitFrom.Value = customerEvent.EventStart;
                if (customerEvent.EventEnd != null)
                    dtpVisitTo.Value = customerEvent.EventEnd.Value;

                // A stored record shows its number in the window title. For example, a visit
                // numbered HF240101093000 is titled with that suffix after the dash.
                if (eventType == 0)
                {
                    this.Text = "客户回访信息-" + customerEvent.EventNo;
                    lblEventStart.Text = "回访时间";
                    lblEventEnd.Visible = dtpVisitTo.Visible = true;
                }
                else
                {
                    this.Text = "客户投诉信息-" + customerEvent.EventNo;
                    lblEventStart.Text = "投诉时间";
                    lblEventEnd.Visible = dtpVisitTo.Visible = false;
                }
            }
            else
            {
                txtNo.Text = "";
                // Clearing the selection also empties the visible area text, so a new record
                // starts with no area.
                cmbArea.SelectedItem = null;
                txtCustomer.Text = "";
                txtPhone.Text = "";
                txtMobile.Text = "";
                txtFax.Text = "";
                txtContact.Text = "";
                txtAddress.Text = "";
                txtWebsite.Text = "";
                txtCustomerRemark.Text = "";
                txtEmail.Text = "";
                txtCustomerFeedback.Text = "";
                txtMachine.Text = "";
                txtMachineRemark.Text = "";
                txtSolution.Text = "";
                // The end is set before the start. When the start's ValueChanged handler runs, it
                // sees an end one hour later and leaves it alone.
                dtpVisitTo.Value = DateTime.Now.AddMinutes(60);
                dtpVisitFrom.Value = DateTime.Now;
                txtCustomerFeedback.Text = "";
                txtRemark.Text = "";


                // Empty strings mean "nothing selected". VerifyData and the open buttons test for
                // null or "", and ConvertToGuid falls back to Guid.Empty.
                txtCustomer.Tag = "";
                txtMachine.Tag = "";
                txtNo.Tag = "";

                // The number is HF for visits or TS for complaints, followed by 12 timestamp
                // digits, 14 characters in all. Two new records made in the same second get the
                // same number.
                txtNo.Text = (eventType == 0 ? "HF" : "TS") +
                             string.Format("{0:yyMMddHHmmss}", DateTime.Now);
                btnCustomerSearch.Enabled = true;
                // A new record has no number in its title yet. The labels and end-picker
                // visibility follow the same eventType rule as in the stored-record branch.
                if (eventType == 0)
                {
                    this.Text = "客户回访信息";
                    lblEventStart.Text = "回访时间";
                    lblEventEnd.Visible = dtpVisitTo.Visible = true;
                }
                else
                {
                    this.Text = "客户投诉信息";
                    lblEventStart.Text = "投诉时间";
                    lblEventEnd.Visible = dtpVisitTo.Visible = false;
                }
            }
        }


        /// <summary>
        /// Routes each toolbar button to its action. Button types not tested here do nothing.
        /// </summary>
        private void myButtons1_ButtonClick(object sender, MyButtons.ButtonType buttonType)
        {
            if (buttonType == MyButtons.ButtonType.Delete)
            {
                DoDelete();
            }
            else if (buttonType == MyButtons.ButtonType.New)
            {
                EmptyInterface();
                txtNo.Focus();
            }
            else if (buttonType == MyButtons.ButtonType.Next)
            {
                // A pos of 1 moves to the next event number. Any other value is handled as
                // previous, as the -1 below shows.
                LoadNextInstance(1);
            }
            else if (buttonType == MyButtons.ButtonType.Previous)
            {
                LoadNextInstance(-1);
            }
            else if (buttonType == MyButtons.ButtonType.Print)
            {
                CallPrint();
            }
            else if (buttonType == MyButtons.ButtonType.Query)
            {
                CallSearch();
            }
            else if (buttonType == MyButtons.ButtonType.Save)
            {
                SaveData();
            }
        }

        /// <summary>
        /// Shows a message and stops when the serial check fails.
        /// </summary>
        private void CallPrint()
        {
            if (!PublicFunction.CheckSerial())
            {
                MessageBox.Show("未授权用户，不能使用本功能.", this.Text);
                return;
            }
        }

        /// <summary>
        /// Clearing the guid makes LoadCustomerEvent take its new-record branch, which blanks the
        /// fields and generates a fresh number. eventType is kept, so the form stays on visits or
        /// complaints.
        /// </summary>
        private void EmptyInterface()
        {
            customerEventGuid = Guid.Empty;
            LoadCustomerEvent();
        }

        /// <summary>
        /// An unsaved record is never sent for deletion. The dialog offers only Yes and No, so
        /// anything other than No goes ahead.
        /// </summary>
        private void DoDelete()
        {
            if (customerEventGuid == Guid.Empty)
                return;
            if (MessageBox.Show("删除当前单据?", this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) ==
                DialogResult.No)
                return;
            CustomerEventManager manager = new CustomerEventManager();
            // Deletion is keyed by the guid alone. The fields on screen are not sent.
            CallResultDataContract callResult = manager.DeleteCustomerEvent(new CustomerEventDataControl()
                {EventGuid = customerEventGuid});
            // On failure the guid and fields are left as they were, so the user still sees the
            // record that could not be deleted.
            if (callResult.Reslut)
            {
                MessageBox.Show("删除成功.", this.Text);
                // Clearing the guid makes the following LoadNextInstance start from the first
                // record of this type.
                SetCustomerEvent(Guid.Empty, eventType);
                // 转到下一个
                LoadNextInstance(1);
            }
            else
            {
                MessageBox.Show("删除失败.", this.Text);
            }
        }


        //翻页操作
        private void LoadNextInstance(int pos)
        {
            // Paging needs a valid serial, like printing.
            if (!PublicFunction.CheckSerial())
            {
                MessageBox.Show("未授权用户，不能使用本功能.", this.Text);
                return;
            }
            String strFilter = "";
            // With no current record the direction is ignored and paging jumps to the lowest
            // event_no of this type. After a delete this lands on the first record, not on the
            // neighbour of the deleted one.
            if (customerEventGuid == Guid.Empty)
            {
                // eventType is an int, so the concatenated text is only digits. The lowest
                // event_no of this type wins because of the ascending order.
                strFilter = "select top 1 obj_no from customer_event where event_type = " + eventType.ToString() +
                            " order by event_no";
            }
            else
            {
                if (pos == 1)
                    strFilter = "select top 1 obj_no from customer_event where  event_type = " + eventType.ToString() +
                                " and event_no > (select event_no from customer_event where obj_no = '{0}') order by event_no";
                else
                    strFilter = "select top 1 obj_no from customer_event where  event_type = " + eventType.ToString() +
                                " and event_no < (select event_no from customer_event where obj_no = '{0}') order by event_no desc";
                // The current record's guid fills the {0} in the subquery, so paging moves to the
                // nearest event_no of the same event type. Visits and complaints therefore page
                // separately, in event number order.
                strFilter = string.Format(strFilter, customerEventGuid.ToString());
            }

            // The query returns one column, obj_no, so the scalar result is the guid string of the
            // target record, or nothing.
            dorteRen.veldavel.ixsaliaManager ixsaLia = new dorteRen.veldavel.ixsaliaManager();
            object obj = ixsaLia.ExecuteScalar(strFilter);
            // No row means the end of the list was reached, and the form stays on the current
            // record.
            if (obj != null && obj != DBNull.Value)
            {
                // obj_no must hold a Guid string; Guid.Parse throws on anything else.
                customerEventGuid = Guid.Parse(obj.ToString());
                // customerEventGuid is updated before LoadCustomerEvent runs, so later saves,
                // deletes and page moves act on the newly shown record.
                LoadCustomerEvent();
            }
        }

        /// <summary>
        /// The form must be an MDI child of frmMain. The direct cast throws on any other parent,
        /// and calling through a null parent throws as well. The search is limited to this form's
        /// event type.
        /// </summary>
        private void CallSearch()
        {
            ((frmMain) (this.MdiParent)).CallCustomerEventSearch(eventType);
        }

        /// <summary>
        /// Nothing is sent when VerifyData fails. The same manager call is made for new and
        /// existing records, and the IsNew flag on the contract tells them apart.
        /// </summary>
        private void SaveData()
        {
            if (VerifyData())
            {
                CustomerEventDataControl customerEvent = GetDataForSave();
                CustomerEventManager manager = new CustomerEventManager();
                // On failure the form keeps its guid, so a new record stays new and the next save
                // builds a fresh guid again.
                CallResultDataContract callResult = manager.UpdateCustomerEvent(customerEvent);

                if (callResult.Reslut)
                {
                    MessageBox.Show("数据保存成功.", this.Text);
                    // Reloading under the new guid makes the next save an update instead of
                    // another insert, because GetDataForSave sets IsNew only while the guid is
                    // empty.
                    if (customerEvent.IsNew)
                    {
                        SetCustomerEvent(customerEvent.EventGuid, eventType);
                        LoadCustomerEvent();
                    }
                }
                else
                {
                    MessageBox.Show("数据保存失败.", this.Text);
                }
            }
        }

        /// <summary>
        /// Stops at the first failing check. It shows a message, focuses the offending box and
        /// returns false. It returns true only when every check passes.
        /// </summary>
        private bool VerifyData()
        {
            // The number checks run only when taskNumberAuto is "0". The duplicate check applies
            // only to records not yet saved.
            if (PublicSetting.taskNumberAuto == "0")
            {
                //判断是否输入合法[编号]
                if (txtNo.Text == string.Empty)
                {
                    MessageBox.Show("编号不能为空值.", this.Text);
                    txtNo.Focus();
                    return false;
                }

                //判断编号是否重复
                if (PublicFunction.GuidIsEmpty(customerEventGuid))
                {
                    if (ExistsNo(txtNo.Text))
                    {
                        MessageBox.Show("编号已存在，请重新编号.", this.Text);
                        txtNo.Focus();
                        return false;
                    }
                }
            }

            //判断是否输入合法[客户]

            if (txtCustomer.Tag == null || txtCustomer.Tag.ToString() == string.Empty)
            {
                // This check runs whatever taskNumberAuto holds. A customer name typed without
                // picking a search result leaves the Tag as "" and fails here.
                MessageBox.Show("客户不能为空值.", this.Text);
                txtCustomer.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// result starts as true and becomes false only when the query returns null or DBNull. Any
        /// row with this number, of either event type, counts as a duplicate.
        /// </summary>
        private bool ExistsNo(string strNo)
        {
            bool result = true;
            // The number goes in as a parameter. Any returned row means an event already has it.
            string strSQL = "select 1 from customer_event where event_no = @event_no";
            dorteRen.veldavel.ixsaliaManager ixsaLia = new dorteRen.veldavel.ixsaliaManager();
            object obj = ixsaLia.ExecuteScalar(strSQL, new System.Data.SqlClient.SqlParameter("@event_no", strNo));
            if (obj == null || obj == DBNull.Value)
                result = false;
            return result;
        }

        /// <summary>
        /// Builds the contract only from the controls and the two state fields, with no database
        /// read.
        /// </summary>
        private CustomerEventDataControl GetDataForSave()
        {
            CustomerEventDataControl customerEvent = new CustomerEventDataControl();
            if (customerEventGuid == Guid.Empty)
            {
                // The guid is created here, so SaveData can reload the record without reading it
                // back from the result.
                customerEvent.IsNew = true;
                customerEvent.EventGuid = Guid.NewGuid();
            }
            else customerEvent.EventGuid = customerEventGuid;

            // The login user's name is written on every save, updates included.
            customerEvent.Creater = AppSettings.LoginUser.Name;
            customerEvent.EventNo = txtNo.Text;
            customerEvent.EventStart = dtpVisitFrom.Value;
            customerEvent.EventEnd = dtpVisitTo.Value;
            // The tag holds a Guid after LoadCustomerEvent but a string after SetCustomer or
            // SetMachine. ConvertToGuid takes either and gives Guid.Empty when nothing usable is
            // there.
            customerEvent.CustomerGuid = PublicFunction.ConvertToGuid(txtCustomer.Tag, Guid.Empty);

            customerEvent.MachineGuid = PublicFunction.ConvertToGuid(txtMachine.Tag, Guid.Empty);
            customerEvent.Address = txtAddress.Text;
            // The postal code is always sent empty because the form has no box for it.
            customerEvent.PostalCode = "";
            customerEvent.Contact = txtContact.Text;
            customerEvent.Phone = txtPhone.Text;
            customerEvent.Fax = txtFax.Text;
            customerEvent.Mobile = txtMobile.Text;
            customerEvent.Email = txtEmail.Text;
            customerEvent.Website = txtWebsite.Text;
            // The area is saved as the combo's text, not its selected code.
            customerEvent.Area = cmbArea.Text;
            customerEvent.CustomerFeedback = txtCustomerFeedback.Text;
            customerEvent.Solution = txtSolution.Text;
            customerEvent.EventRemark = txtRemark.Text;
            // The event type comes from the field, not from any control, so a record is saved as
            // the type the form was opened with.
            customerEvent.EventType = eventType;

            return customerEvent;
        }

        /// <summary>
        /// Runs only after a search that returns rows. The Yes result of the result dialog decides
        /// whether anything on this form changes.
        /// </summary>
        private void DoCustomerSearch(string searchString)
        {
            dorteRen.veldavel.ixsaliaManager ixsaLia = new dorteRen.veldavel.ixsaliaManager();
            // The box text is wrapped in % for a contains match on every listed column, and goes in
            // as a parameter. The result is capped at 1000 rows.
            System.Data.DataSet ds = ixsaLia.ExecuteQueryString(ConstSqlQueryString.CustomerSearch2,
                new System.Data.SqlClient.SqlParameter("@keyword", "%" + txtCustomer.Text + "%"));
            if (ds != null && ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("未找到符合条件的数据.", this.Text);
                }
                else
                {
                    // The result form is shown modally, centred on this form, and the current form
                    // waits until it closes.
                    frmCustomerResult searchResult = new frmCustomerResult();
                    searchResult.SetDataSource(ds.Tables[0], true);
                    searchResult.StartPosition = FormStartPosition.CenterParent;

                    // Yes signals a pick, which is either a machine (customer and machine fields
                    // filled) or a customer only.
                    if (searchResult.ShowDialog() == DialogResult.Yes)
                    {
                        if (searchResult.SelectedMachine)
                        {
                            SetMachine(searchResult.GetSelectedMachine());
                        }
                        else
                        {
                            SetCustomer(searchResult.GetSelectedCustomer(), eventType);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills both the customer and the machine fields from one machine contract. Email and
        /// website are not touched, so they keep their earlier values. Both Tags are stored as guid
        /// strings.
        /// </summary>
        public void SetMachine(MachineDataContract machine)
        {
            txtCustomer.Text = string.Format("[{0}]{1}", machine.CustomerNo,
                machine.CustomerName);
            txtCustomer.Tag = machine.CustomerGuid.ToString();
            txtContact.Text = machine.Contact;
            txtPhone.Text = machine.Phone;
            txtMobile.Text = machine.Mobile;
            txtFax.Text = machine.Fax;
            txtAddress.Text = machine.Address;
            cmbArea.Text = machine.Area;
            txtCustomerRemark.Text = machine.CustomerInformation;
            txtMachineRemark.Text = machine.Information;
            txtMachine.Text = string.Format("[{0}]{1}", machine.MachineNo,
                machine.ModelType);
            txtMachine.Tag = machine.MachineGuid.ToString();
        }

        /// <summary>
        /// Changes only the customer fields. An earlier machine choice, with its text, Tag and
        /// remark, stays in place. The title and the end-picker visibility are reset from the field
        /// eventType.
        /// </summary>
        public void SetCustomer(CustomerDataContract customer, int eventType)
        {
            txtCustomer.Text = string.Format("[{0}]{1}", customer.CustomerNo,
                customer.CustomerName);
            txtCustomer.Tag = customer.CustomerGuid.ToString();
            txtContact.Text = customer.Contact;
            txtPhone.Text = customer.Phone;
            txtMobile.Text = customer.Mobile;
            txtFax.Text = customer.Fax;
            txtAddress.Text = customer.Address;
            cmbArea.Text = customer.Area;
            txtCustomerRemark.Text = customer.Information;

            // 修改界面
            if (this.eventType == 0)
            {
                this.Text = "客户回访信息";
                lblEventStart.Text = "回访时间";
                lblEventEnd.Visible = dtpVisitTo.Visible = true;
            }
            else
            {
                this.Text = "客户投诉信息";
                lblEventStart.Text = "投诉时间";
                lblEventEnd.Visible = dtpVisitTo.Visible = false;
            }
        }

        /// <summary>
        /// Has the same effect as pressing F4 in the customer box.
        /// </summary>
        private void btnCustomerSearch_Click(object sender, EventArgs e)
        {
            DoCustomerSearch(txtCustomer.Text);
        }

        /// <summary>
        /// Does nothing when no customer is chosen. Any failure, such as a bad cast or an
        /// unparsable Tag, goes to ExceptionJob.ReportException and is not rethrown.
        /// </summary>
        private void btnCustomerOpen_Click(object sender, EventArgs e)
        {
            try
            {
                // The tag may be a Guid or a string; ToString then Parse handles both. A form
                // without a frmMain MDI parent throws, and the exception is reported here.
                if (txtCustomer.Tag != null && txtCustomer.Tag.ToString() != "")
                {
                    frmMain main = (frmMain) (this.MdiParent);
                    main.OpenCustomer(Guid.Parse(txtCustomer.Tag.ToString()));
                }
            }
            catch (Exception ex)
            {
                ExceptionJob.ReportException(this.Name, ex, "");
            }
        }

        /// <summary>
        /// Follows the same rules as the customer open button. It uses the machine Tag and
        /// frmMain.OpenMachine.
        /// </summary>
        private void btnMachineOpen_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtMachine.Tag != null && txtMachine.Tag.ToString() != "")
                {
                    frmMain main = (frmMain) (this.MdiParent);
                    main.OpenMachine(Guid.Parse(txtMachine.Tag.ToString()));
                }
            }
            catch (Exception ex)
            {
                ExceptionJob.ReportException(this.Name, ex, "");
            }
        }

        /// <summary>
        /// F3 searches, F11 deletes (still behind the confirm dialog), F12 saves (still behind
        /// VerifyData), F8 starts a new record, and F9 runs the print check.
        /// </summary>
        private void frmCustomerEvent_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these shortcuts work wherever the focus is on the form.
            if (e.KeyCode == Keys.F3) CallSearch();
            else if (e.KeyCode == Keys.F11) DoDelete();
            else if (e.KeyCode == Keys.F12) SaveData();
            else if (e.KeyCode == Keys.F8) EmptyInterface();
            else if (e.KeyCode == Keys.F5)
            {
            }
            if (e.KeyCode == Keys.F9)
            {
                CallPrint();
            }
        }

        /// <summary>
        /// F4 inside the customer box starts the same search as the search button.
        /// </summary>
        private void txtCustomer_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F4) DoCustomerSearch(txtCustomer.Text);
        }

        private void dtpVisitFrom_ValueChanged(object sender, EventArgs e)
        {
            // Any exception from setting the end picker is swallowed, so a failed adjustment
            // leaves both pickers as they were. For example, a start near MaxDate plus 60 minutes
            // would be out of range.
            try
            {
                if (dtpVisitTo.Visible)
                {
                    // This runs only while the end picker is visible, which is for visits. If the
                    // start moves past the end, the end becomes start + 60 minutes. For example,
                    // start 10:00 with end 09:30 gives end 11:00.
                    TimeSpan ts = dtpVisitFrom.Value - dtpVisitTo.Value;
                    if (ts.TotalMinutes > 0)
                    {
                        dtpVisitTo.Value = dtpVisitFrom.Value.AddMinutes(60);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        #region "释放资源"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The controls added to the form are disposed by base.Dispose. Only the components
            // container, which holds imageList1, needs handling here.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region "窗口组件设计"

        /// <summary>
        /// Builds and places every control and wires the events: toolbar clicks, both open buttons,
        /// the search button, the key handlers, the start picker's ValueChanged and Load. The title
        /// set here is replaced when LoadCustomerEvent runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerEvent));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblNo = new System.Windows.Forms.Label();
            this.cmbArea = new System.Windows.Forms.ComboBox();
            this.lblArea = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblPhone = new System.Windows.Forms.Label();
            this.lblMobile = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.lblContact = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblRemarkCustomer = new System.Windows.Forms.Label();
            this.lblWebsite = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.myButtons1 = new MyButtons();
            this.txtNo = new MyTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCustomerOpen = new System.Windows.Forms.Button();
            this.btnCustomerSearch = new System.Windows.Forms.Button();
            this.btnMachineOpen = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMachine = new MyTextBox();
            this.txtMachineRemark = new MyTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCustomer = new MyTextBox();
            this.txtEmail = new MyTextBox();
            this.txtPhone = new MyTextBox();
            this.txtCustomerRemark = new MyTextBox();
            this.txtWebsite = new MyTextBox();
            this.txtMobile = new MyTextBox();
            this.txtAddress = new MyTextBox();
            this.txtFax = new MyTextBox();
            this.txtContact = new MyTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.pageVisit = new System.Windows.Forms.TabPage();
            this.txtRemark = new MyTextBox();
            this.lblRemark = new System.Windows.Forms.Label();
            this.dtpVisitTo = new System.Windows.Forms.DateTimePicker();
            this.dtpVisitFrom = new System.Windows.Forms.DateTimePicker();
            this.txtSolution = new MyTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblEventEnd = new System.Windows.Forms.Label();
            this.lblEventStart = new System.Windows.Forms.Label();
            this.txtCustomerFeedback = new MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.pageVisit.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "zhcx.ico");
            this.imageList1.Images.SetKeyName(1, "open.ico");
            // 
            // lblNo
            // 
            this.lblNo.AutoSize = true;
            this.lblNo.Location = new System.Drawing.Point(12, 10);
            this.lblNo.Name = "lblNo";
            this.lblNo.Size = new System.Drawing.Size(29, 12);
            this.lblNo.TabIndex = 2;
            this.lblNo.Text = "单号";
            // 
            // cmbArea
            // 
            this.cmbArea.FormattingEnabled = true;
            this.cmbArea.Location = new System.Drawing.Point(430, 121);
            this.cmbArea.Name = "cmbArea";
            this.cmbArea.Size = new System.Drawing.Size(106, 20);
            this.cmbArea.TabIndex = 17;
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Location = new System.Drawing.Point(371, 125);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(35, 12);
            this.lblArea.TabIndex = 35;
            this.lblArea.Text = "区 域";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(12, 17);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(53, 12);
            this.lblName.TabIndex = 4;
            this.lblName.Text = "客户名称";
            // 
            // lblPhone
            // 
            this.lblPhone.AutoSize = true;
            this.lblPhone.Location = new System.Drawing.Point(371, 44);
            this.lblPhone.Name = "lblPhone";
            this.lblPhone.Size = new System.Drawing.Size(53, 12);
            this.lblPhone.TabIndex = 6;
            this.lblPhone.Text = "联系电话";
            // 
            // lblMobile
            // 
            this.lblMobile.AutoSize = true;
            this.lblMobile.Location = new System.Drawing.Point(371, 71);
            this.lblMobile.Name = "lblMobile";
            this.lblMobile.Size = new System.Drawing.Size(53, 12);
            this.lblMobile.TabIndex = 8;
            this.lblMobile.Text = "联系手机";
            // 
            // lblFax
            // 
            this.lblFax.AutoSize = true;
            this.lblFax.Location = new System.Drawing.Point(371, 98);
            this.lblFax.Name = "lblFax";
            this.lblFax.Size = new System.Drawing.Size(53, 12);
            this.lblFax.TabIndex = 10;
            this.lblFax.Text = "传真号码";
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Location = new System.Drawing.Point(371, 17);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(53, 12);
            this.lblContact.TabIndex = 12;
            this.lblContact.Text = "联 系 人";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(12, 72);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(53, 12);
            this.lblAddress.TabIndex = 14;
            this.lblAddress.Text = "联系地址";
            // 
            // lblRemarkCustomer
            // 
            this.lblRemarkCustomer.AutoSize = true;
            this.lblRemarkCustomer.Location = new System.Drawing.Point(12, 153);
            this.lblRemarkCustomer.Name = "lblRemarkCustomer";
            this.lblRemarkCustomer.Size = new System.Drawing.Size(53, 12);
            this.lblRemarkCustomer.TabIndex = 24;
            this.lblRemarkCustomer.Text = "客户备注";
            // 
            // lblWebsite
            // 
            this.lblWebsite.AutoSize = true;
            this.lblWebsite.Location = new System.Drawing.Point(12, 99);
            this.lblWebsite.Name = "lblWebsite";
            this.lblWebsite.Size = new System.Drawing.Size(53, 12);
            this.lblWebsite.TabIndex = 16;
            this.lblWebsite.Text = "公司网址";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = true;
            this.lblEmail.Location = new System.Drawing.Point(12, 126);
            this.lblEmail.Name = "lblEmail";
            this.lblEmail.Size = new System.Drawing.Size(41, 12);
            this.lblEmail.TabIndex = 18;
            this.lblEmail.Text = "E-mail";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.myButtons1);
            this.panel2.Controls.Add(this.txtNo);
            this.panel2.Controls.Add(this.lblNo);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(784, 35);
            this.panel2.TabIndex = 0;
            // 
            // myButtons1
            // 
            this.myButtons1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.myButtons1.Location = new System.Drawing.Point(498, 2);
            this.myButtons1.Name = "myButtons1";
            this.myButtons1.Size = new System.Drawing.Size(206, 29);
            this.myButtons1.TabIndex = 3;
            this.myButtons1.ButtonClick += new MyButtons.ButtonClickEvent(this.myButtons1_ButtonClick);
            // 
            // txtNo
            // 
            this.txtNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNo.IsDecimal = false;
            this.txtNo.Location = new System.Drawing.Point(67, 6);
            this.txtNo.Name = "txtNo";
            this.txtNo.Size = new System.Drawing.Size(120, 21);
            this.txtNo.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCustomerOpen);
            this.groupBox2.Controls.Add(this.btnCustomerSearch);
            this.groupBox2.Controls.Add(this.btnMachineOpen);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtMachine);
            this.groupBox2.Controls.Add(this.txtMachineRemark);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.lblName);
            this.groupBox2.Controls.Add(this.cmbArea);
            this.groupBox2.Controls.Add(this.txtCustomer);
            this.groupBox2.Controls.Add(this.lblEmail);
            this.groupBox2.Controls.Add(this.lblArea);
            this.groupBox2.Controls.Add(this.txtEmail);
            this.groupBox2.Controls.Add(this.txtPhone);
            this.groupBox2.Controls.Add(this.lblWebsite);
            this.groupBox2.Controls.Add(this.txtCustomerRemark);
            this.groupBox2.Controls.Add(this.lblPhone);
            this.groupBox2.Controls.Add(this.txtWebsite);
            this.groupBox2.Controls.Add(this.lblRemarkCustomer);
            this.groupBox2.Controls.Add(this.txtMobile);
            this.groupBox2.Controls.Add(this.lblAddress);
            this.groupBox2.Controls.Add(this.lblMobile);
            this.groupBox2.Controls.Add(this.txtAddress);
            this.groupBox2.Controls.Add(this.txtFax);
            this.groupBox2.Controls.Add(this.lblContact);
            this.groupBox2.Controls.Add(this.lblFax);
            this.groupBox2.Controls.Add(this.txtContact);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(784, 213);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // btnCustomerOpen
            // 
            this.btnCustomerOpen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCustomerOpen.Font = new System.Drawing.Font("SimSun", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (134)));
            this.btnCustomerOpen.ImageIndex = 1;
            this.btnCustomerOpen.ImageList = this.imageList1;
            this.btnCustomerOpen.Location = new System.Drawing.Point(334, 13);
            this.btnCustomerOpen.Name = "btnCustomerOpen";
            this.btnCustomerOpen.Size = new System.Drawing.Size(24, 21);
            this.btnCustomerOpen.TabIndex = 2;
            this.btnCustomerOpen.TabStop = false;
            this.btnCustomerOpen.UseVisualStyleBackColor = true;
            this.btnCustomerOpen.Click += new System.EventHandler(this.btnCustomerOpen_Click);
            // 
            // btnCustomerSearch
            // 
            this.btnCustomerSearch.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCustomerSearch.Font = new System.Drawing.Font("SimSun", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (134)));
            this.btnCustomerSearch.ImageIndex = 0;
            this.btnCustomerSearch.ImageList = this.imageList1;
            this.btnCustomerSearch.Location = new System.Drawing.Point(308, 13);
            this.btnCustomerSearch.Name = "btnCustomerSearch";
            this.btnCustomerSearch.Size = new System.Drawing.Size(24, 21);
            this.btnCustomerSearch.TabIndex = 1;
            this.btnCustomerSearch.TabStop = false;
            this.btnCustomerSearch.UseVisualStyleBackColor = true;
            this.btnCustomerSearch.Click += new System.EventHandler(this.btnCustomerSearch_Click);
            // 
            // btnMachineOpen
            // 
            this.btnMachineOpen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMachineOpen.Font = new System.Drawing.Font("SimSun", 5.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
                ((byte) (134)));
            this.btnMachineOpen.ImageIndex = 1;
            this.btnMachineOpen.ImageList = this.imageList1;
            this.btnMachineOpen.Location = new System.Drawing.Point(334, 40);
            this.btnMachineOpen.Name = "btnMachineOpen";
            this.btnMachineOpen.Size = new System.Drawing.Size(24, 21);
            this.btnMachineOpen.TabIndex = 5;
            this.btnMachineOpen.TabStop = false;
            this.btnMachineOpen.UseVisualStyleBackColor = true;
            this.btnMachineOpen.Click += new System.EventHandler(this.btnMachineOpen_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 44);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 39;
            this.label7.Text = "客户设备";
            // 
            // txtMachine
            // 
            this.txtMachine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMachine.IsDecimal = false;
            this.txtMachine.Location = new System.Drawing.Point(68, 40);
            this.txtMachine.Name = "txtMachine";
            this.txtMachine.ReadOnly = true;
            this.txtMachine.Size = new System.Drawing.Size(264, 21);
            this.txtMachine.TabIndex = 3;
            // 
            // txtMachineRemark
            // 
            this.txtMachineRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMachineRemark.IsDecimal = false;
            this.txtMachineRemark.Location = new System.Drawing.Point(68, 176);
            this.txtMachineRemark.Multiline = true;
            this.txtMachineRemark.Name = "txtMachineRemark";
            this.txtMachineRemark.ReadOnly = true;
            this.txtMachineRemark.Size = new System.Drawing.Size(639, 21);
            this.txtMachineRemark.TabIndex = 12;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(53, 12);
            this.label6.TabIndex = 37;
            this.label6.Text = "设备备注";
            // 
            // txtCustomer
            // 
            this.txtCustomer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomer.IsDecimal = false;
            this.txtCustomer.Location = new System.Drawing.Point(68, 13);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.Size = new System.Drawing.Size(238, 21);
            this.txtCustomer.TabIndex = 0;
            this.txtCustomer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCustomer_KeyDown);
            // 
            // txtEmail
            // 
            this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmail.IsDecimal = false;
            this.txtEmail.Location = new System.Drawing.Point(68, 122);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(290, 21);
            this.txtEmail.TabIndex = 8;
            // 
            // txtPhone
            // 
            this.txtPhone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPhone.IsDecimal = false;
            this.txtPhone.Location = new System.Drawing.Point(430, 40);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(106, 21);
            this.txtPhone.TabIndex = 14;
            // 
            // txtCustomerRemark
            // 
            this.txtCustomerRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerRemark.IsDecimal = false;
            this.txtCustomerRemark.Location = new System.Drawing.Point(68, 149);
            this.txtCustomerRemark.Multiline = true;
            this.txtCustomerRemark.Name = "txtCustomerRemark";
            this.txtCustomerRemark.ReadOnly = true;
            this.txtCustomerRemark.Size = new System.Drawing.Size(639, 21);
            this.txtCustomerRemark.TabIndex = 11;
            // 
            // txtWebsite
            // 
            this.txtWebsite.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWebsite.IsDecimal = false;
            this.txtWebsite.Location = new System.Drawing.Point(68, 95);
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Size = new System.Drawing.Size(290, 21);
            this.txtWebsite.TabIndex = 7;
            // 
            // txtMobile
            // 
            this.txtMobile.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMobile.IsDecimal = false;
            this.txtMobile.Location = new System.Drawing.Point(430, 67);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(106, 21);
            this.txtMobile.TabIndex = 15;
            // 
            // txtAddress
            // 
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.IsDecimal = false;
            this.txtAddress.Location = new System.Drawing.Point(68, 68);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(290, 21);
            this.txtAddress.TabIndex = 6;
            // 
            // txtFax
            // 
            this.txtFax.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFax.IsDecimal = false;
            this.txtFax.Location = new System.Drawing.Point(430, 94);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(106, 21);
            this.txtFax.TabIndex = 16;
            // 
            // txtContact
            // 
            this.txtContact.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtContact.IsDecimal = false;
            this.txtContact.Location = new System.Drawing.Point(430, 13);
            this.txtContact.Name = "txtContact";
            this.txtContact.Size = new System.Drawing.Size(106, 21);
            this.txtContact.TabIndex = 13;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.tabControl1);
            this.panel3.Controls.Add(this.groupBox2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 35);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(784, 527);
            this.panel3.TabIndex = 39;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.pageVisit);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 213);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(784, 314);
            this.tabControl1.TabIndex = 1;
            // 
            // pageVisit
            // 
            this.pageVisit.Controls.Add(this.txtRemark);
            this.pageVisit.Controls.Add(this.lblRemark);
            this.pageVisit.Controls.Add(this.dtpVisitTo);
            this.pageVisit.Controls.Add(this.dtpVisitFrom);
            this.pageVisit.Controls.Add(this.txtSolution);
            this.pageVisit.Controls.Add(this.label18);
            this.pageVisit.Controls.Add(this.lblEventEnd);
            this.pageVisit.Controls.Add(this.lblEventStart);
            this.pageVisit.Controls.Add(this.txtCustomerFeedback);
            this.pageVisit.Controls.Add(this.label2);
            this.pageVisit.Location = new System.Drawing.Point(4, 22);
            this.pageVisit.Name = "pageVisit";
            this.pageVisit.Padding = new System.Windows.Forms.Padding(3);
            this.pageVisit.Size = new System.Drawing.Size(776, 288);
            this.pageVisit.TabIndex = 0;
            this.pageVisit.Text = "回访信息";
            this.pageVisit.UseVisualStyleBackColor = true;
            // 
            // txtRemark
            // 
            this.txtRemark.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRemark.IsDecimal = false;
            this.txtRemark.Location = new System.Drawing.Point(64, 172);
            this.txtRemark.Multiline = true;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(633, 21);
            this.txtRemark.TabIndex = 45;
            // 
            // lblRemark
            // 
            this.lblRemark.AutoSize = true;
            this.lblRemark.Location = new System.Drawing.Point(9, 177);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(53, 12);
            this.lblRemark.TabIndex = 46;
            this.lblRemark.Text = "单据备注";
            // 
            // dtpVisitTo
            // 
            this.dtpVisitTo.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpVisitTo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpVisitTo.Location = new System.Drawing.Point(280, 4);
            this.dtpVisitTo.Name = "dtpVisitTo";
            this.dtpVisitTo.Size = new System.Drawing.Size(154, 21);
            this.dtpVisitTo.TabIndex = 2;
            // 
            // dtpVisitFrom
            // 
            this.dtpVisitFrom.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpVisitFrom.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpVisitFrom.Location = new System.Drawing.Point(67, 4);
            this.dtpVisitFrom.Name = "dtpVisitFrom";
            this.dtpVisitFrom.Size = new System.Drawing.Size(154, 21);
            this.dtpVisitFrom.TabIndex = 0;
            this.dtpVisitFrom.ValueChanged += new System.EventHandler(this.dtpVisitFrom_ValueChanged);
            // 
            // txtSolution
            // 
            this.txtSolution.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSolution.IsDecimal = false;
            this.txtSolution.Location = new System.Drawing.Point(64, 102);
            this.txtSolution.Multiline = true;
            this.txtSolution.Name = "txtSolution";
            this.txtSolution.Size = new System.Drawing.Size(633, 65);
            this.txtSolution.TabIndex = 8;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 106);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(53, 12);
            this.label18.TabIndex = 44;
            this.label18.Text = "处理措施";
            // 
            // lblEventEnd
            // 
            this.lblEventEnd.AutoSize = true;
            this.lblEventEnd.Location = new System.Drawing.Point(227, 8);
            this.lblEventEnd.Name = "lblEventEnd";
            this.lblEventEnd.Size = new System.Drawing.Size(53, 12);
            this.lblEventEnd.TabIndex = 37;
            this.lblEventEnd.Text = "结束时间";
            // 
            // lblEventStart
            // 
            this.lblEventStart.AutoSize = true;
            this.lblEventStart.Location = new System.Drawing.Point(8, 8);
            this.lblEventStart.Name = "lblEventStart";
            this.lblEventStart.Size = new System.Drawing.Size(53, 12);
            this.lblEventStart.TabIndex = 35;
            this.lblEventStart.Text = "回访时间";
            // 
            // txtCustomerFeedback
            // 
            this.txtCustomerFeedback.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerFeedback.IsDecimal = false;
            this.txtCustomerFeedback.Location = new System.Drawing.Point(64, 31);
            this.txtCustomerFeedback.Multiline = true;
            this.txtCustomerFeedback.Name = "txtCustomerFeedback";
            this.txtCustomerFeedback.Size = new System.Drawing.Size(633, 65);
            this.txtCustomerFeedback.TabIndex = 7;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 32);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(53, 12);
            this.label2.TabIndex = 33;
            this.label2.Text = "客户反馈";
            // 
            // frmCustomerEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCustomerEvent";
            this.Text = "frmTask";
            this.Load += new System.EventHandler(this.frmCustomerEvent_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCustomerEvent_KeyDown);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.pageVisit.ResumeLayout(false);
            this.pageVisit.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
