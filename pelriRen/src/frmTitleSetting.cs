/*
 * Lets a user edit the captions, number prefix and auto-number flag that PublicSetting holds for
 * five record kinds, with one tab each. On Load, LoadTitle copies the cached PublicSetting fields
 * into the text boxes and check boxes. Saving by button or F12 goes through DoSave. DoSave writes
 * only the selected tab's values to SettingManager as AppSettingDataContract records, keyed by
 * CAPTION or SETTING plus a subkey, then calls PublicSetting.LoadCaption so the shared fields
 * catch up. Esc or the Exit button closes the form without writing. Each box is read from one
 * PublicSetting field and written under one subkey, so adding a caption means changing both
 * LoadTitle and the matching branch of DoSave.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.ComponentModel;

using dorteRen.DataContract;
using dorteRen.veldavel;

namespace pelriRen
{
    /// <summary>
    /// Settings window with one tab each for customer, machine, article, technician and task
    /// captions, plus each type's number prefix and auto-number flag. Values are read from
    /// PublicSetting and written through SettingManager.
    /// </summary>
    public class frmTitleSetting : System.Windows.Forms.Form
    {
        /// <summary>
        /// DoSave finds the active tab by comparing TabPages[SelectedIndex] with the five page
        /// fields, so those fields must keep referring to the same page instances
        /// InitializeComponent adds to this control.
        /// </summary>
        private TabControl tabControl1;
        private TabPage pageCustomer;
        private GroupBox groupBox1;
        private TabPage pageMachine;
        private Label label6;
        /// <summary>
        /// These are the customer title controls: two info captions and five sort-group captions.
        /// Each text box is loaded from one PublicSetting field and saved under a CUSTOMER_ subkey
        /// with the matching suffix, for example txtCustomerSortGroup5 to CUSTOMER_SORTGROUP_5.
        /// </summary>
        private MyTextBox txtCustomerSortGroup5;
        private Label label5;
        private MyTextBox txtCustomerSortGroup4;
        private Label label4;
        private MyTextBox txtCustomerSortGroup3;
        private Label label3;
        private MyTextBox txtCustomerSortGroup2;
        private Label label2;
        private MyTextBox txtCustomerSortGroup1;
        private Label label1;
        private MyTextBox txtCustomerInfo02;
        private Label lblInfo01;
        private MyTextBox txtCustomerInfo01;
        /// <summary>
        /// Holds the Save and Exit buttons, docked along the bottom of the form so they stay
        /// visible whichever tab is selected.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// Its Click handler runs the same DoSave as F12, so both paths save only the selected tab.
        /// </summary>
        private Button btnSave;
        private Button btnExit;
        private GroupBox groupBox2;
        private Label label7;
        /// <summary>
        /// These are the machine title controls, laid out like the customer ones, and they write
        /// MACHINE_INFO_0n and MACHINE_SORTGROUP_n subkeys.
        /// </summary>
        private MyTextBox txtMachineSortGroup5;
        private Label label8;
        private MyTextBox txtMachineSortGroup4;
        private Label label9;
        private MyTextBox txtMachineSortGroup3;
        private Label label10;
        private MyTextBox txtMachineSortGroup2;
        private Label label11;
        private MyTextBox txtMachineSortGroup1;
        private Label label12;
        private MyTextBox txtMachineInfo02;
        private Label label13;
        private MyTextBox txtMachineInfo01;
        private TabPage pageArticle;
        private GroupBox groupBox3;
        private Label label14;
        /// <summary>
        /// These are the article title controls. They are named with Sortgroup but follow the same
        /// pattern, writing ARTICLE_INFO_0n and ARTICLE_SORTGROUP_n.
        /// </summary>
        private MyTextBox txtArticleSortgroup5;
        private Label label15;
        private MyTextBox txtArticleSortgroup4;
        private Label label16;
        private MyTextBox txtArticleSortgroup3;
        private Label label17;
        private MyTextBox txtArticleSortgroup2;
        private Label label18;
        private MyTextBox txtArticleSortgroup1;
        private Label label19;
        private MyTextBox txtArticleInfo02;
        private Label label20;
        private MyTextBox txtArticleInfo01;
        private TabPage pageTechnician;
        private GroupBox groupBox4;
        private Label label21;
        /// <summary>
        /// These are the technician title controls, which map to the
        /// technicianInfo/technicianSortgroup fields and the TECHNICIAN_ subkeys in the same way.
        /// </summary>
        private MyTextBox txtTechnicianSortgroup5;
        private Label label22;
        private MyTextBox txtTechnicianSortgroup4;
        private Label label23;
        private MyTextBox txtTechnicianSortgroup3;
        private Label label24;
        private MyTextBox txtTechnicianSortgroup2;
        private Label label25;
        private MyTextBox txtTechnicianSortgroup1;
        private Label label26;
        private MyTextBox txtTechnicianInfo02;
        private Label label27;
        private MyTextBox txtTechnicianInfo01;
        private GroupBox groupBox5;
        private Label label28;
        /// <summary>
        /// These are the customer prefix box and auto-number check box. Unlike the title boxes they
        /// are stored under the SETTING key rather than CAPTION, as CUSTOMER_NUMBER_PREFIX and
        /// CUSTOMER_NUMBER_AUTO.
        /// </summary>
        private MyTextBox txtCustomerNoPre;
        private CheckBox chkCustomerNoAuto;
        private Label label29;
        private GroupBox groupBox6;
        private CheckBox chkMachineNoAuto;
        private Label label30;
        private Label label31;
        /// <summary>
        /// This is the machine prefix box, saved as MACHINE_NUMBER_PREFIX, and it pairs with
        /// chkMachineNoAuto saved as MACHINE_NUMBER_AUTO.
        /// </summary>
        private MyTextBox txtMachineNoPre;
        private GroupBox groupBox7;
        private CheckBox chkArticleNoAuto;
        private Label label32;
        private Label label33;
        /// <summary>
        /// This is the article prefix box, saved as ARTICLE_NUMBER_PREFIX, and it pairs with
        /// chkArticleNoAuto saved as ARTICLE_NUMBER_AUTO.
        /// </summary>
        private MyTextBox txtArticleNoPre;
        private GroupBox groupBox8;
        private CheckBox chkTechnicianNoAuto;
        private Label label34;
        private Label label35;
        /// <summary>
        /// This is the technician prefix box, saved as TECHNICIAN_NUMBER_PREFIX, and it pairs with
        /// chkTechnicianNoAuto saved as TECHNICIAN_NUMBER_AUTO.
        /// </summary>
        private MyTextBox txtTechnicianNoPre;
        /// <summary>
        /// The task tab is shaped differently from the other four. It has four info captions, three
        /// symptom and three action captions, and no sort groups, so its DoSave branch writes
        /// twelve entries where the others write nine (2 info + 5 sort groups + prefix + flag).
        /// </summary>
        private TabPage pageTask;
        private GroupBox groupBox9;
        private CheckBox chkTaskNoAuto;
        private Label label36;
        private GroupBox groupBox10;
        private Label label45;
        private MyTextBox txtTaskInfo04;
        private Label label46;
        private MyTextBox txtTaskInfo03;
        private Label label38;
        /// <summary>
        /// The AC boxes are loaded from taskActionCode1..3 and saved under TASK_ACTION_CODE_1..3,
        /// and the digit in each name lines up on both sides.
        /// </summary>
        private MyTextBox txtTaskAC2;
        private Label label39;
        private MyTextBox txtTaskAC1;
        private Label label40;
        /// <summary>
        /// The SC boxes are loaded from taskSymptomCode1..3 and saved under TASK_SYMPTOM_CODE_1..3.
        /// </summary>
        private MyTextBox txtTaskSC3;
        private Label label41;
        private MyTextBox txtTaskSC2;
        private Label label42;
        private MyTextBox txtTaskSC1;
        private Label label43;
        private MyTextBox txtTaskInfo02;
        private Label label44;
        private MyTextBox txtTaskInfo01;
        private Label label47;
        private MyTextBox txtTaskAC3;
        private Label label37;
        /// <summary>
        /// This is the task prefix box. It is saved as TASK_NUMBER_PREFIX, and chkTaskNoAuto is
        /// saved as TASK_NUMBER_AUTO.
        /// </summary>
        private MyTextBox txtTaskNoPre;
        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only the managed-dispose path releases the component container. On the finalizer
            // path only the base class runs.
            if (disposing)
            {
                // InitializeComponent never assigns components, so it stays null here unless
                // something else sets it.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // This runs on both paths. The base Form disposal also takes down the child controls
            // built in InitializeComponent, which is why nothing here disposes them one by one.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code


        /// <summary>
        /// This stays null because the designer code below adds no components that need a
        /// container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The constructor only builds the controls. The boxes stay empty until the Load event,
        /// wired in InitializeComponent, runs LoadTitle when the form is first shown.
        /// </summary>
        public frmTitleSetting()
        {

            InitializeComponent();
        }

        /// <summary>
        /// Fills every tab at once, so all five tabs show current values even though saving is per
        /// tab.
        /// </summary>
        private void frmTitleSetting_Load(object sender, System.EventArgs e)
        {
            // Reading happens on Load rather than in the constructor, so the boxes reflect
            // PublicSetting as it is when the form is shown, including values another instance
            // saved and reloaded through LoadCaption.
            this.LoadTitle();
        }
        /// <summary>
        /// Values come from the cached PublicSetting fields, not from the settings store. After a
        /// save, LoadCaption must run before these fields reflect the new values.
        /// </summary>
        private void LoadTitle()
        {
            //读取客户界面标题
            this.txtCustomerInfo01.Text = PublicSetting.customerInfo01;
            this.txtCustomerInfo02.Text = PublicSetting.customerInfo02;
            this.txtCustomerSortGroup1.Text = PublicSetting.customerSortgroup1;
            this.txtCustomerSortGroup2.Text = PublicSetting.customerSortgroup2;
            this.txtCustomerSortGroup3.Text = PublicSetting.customerSortgroup3;
            this.txtCustomerSortGroup4.Text = PublicSetting.customerSortgroup4;
            this.txtCustomerSortGroup5.Text = PublicSetting.customerSortgroup5;

            // The prefix is copied as is. Whatever the cache holds shows here and is written back
            // unchanged on save unless the user edits it.
            this.txtCustomerNoPre.Text = PublicSetting.customerNumberPrefix;
            // Only the exact string "1" checks the box. "0", empty, null or any other text leaves
            // it unchecked. The save path writes "1" or "0" to match.
            this.chkCustomerNoAuto.Checked = PublicSetting.customerNumberAuto == "1";

            //读取设备界面标题
            this.txtMachineInfo01.Text = PublicSetting.machineInfo01;
            this.txtMachineInfo02.Text = PublicSetting.machineInfo02;
            this.txtMachineSortGroup1.Text = PublicSetting.machineSortgroup1;
            this.txtMachineSortGroup2.Text = PublicSetting.machineSortgroup2;
            this.txtMachineSortGroup3.Text = PublicSetting.machineSortgroup3;
            this.txtMachineSortGroup4.Text = PublicSetting.machineSortgroup4;
            this.txtMachineSortGroup5.Text = PublicSetting.machineSortgroup5;

            this.txtMachineNoPre.Text = PublicSetting.machineNumberPrefix;
            // This is the same exact "1" test as for customers, and each of the five tabs repeats
            // it for its own flag.
            this.chkMachineNoAuto.Checked = PublicSetting.machineNumberAuto == "1";

            //读取员工界面标题
            this.txtTechnicianInfo01.Text = PublicSetting.technicianInfo01;
            this.txtTechnicianInfo02.Text = PublicSetting.technicianInfo02;
            this.txtTechnicianSortgroup1.Text = PublicSetting.technicianSortgroup1;
            this.txtTechnicianSortgroup2.Text = PublicSetting.technicianSortgroup2;
            this.txtTechnicianSortgroup3.Text = PublicSetting.technicianSortgroup3;
            this.txtTechnicianSortgroup4.Text = PublicSetting.technicianSortgroup4;
            this.txtTechnicianSortgroup5.Text = PublicSetting.technicianSortgroup5;

            this.txtTechnicianNoPre.Text = PublicSetting.technicianNumberPrefix;
            this.chkTechnicianNoAuto.Checked = PublicSetting.technicianNumberAuto == "1";

            //读取耗材界面标题
            this.txtArticleInfo01.Text = PublicSetting.articleInfo01;
            this.txtArticleInfo02.Text = PublicSetting.articleInfo02;
            this.txtArticleSortgroup1.Text = PublicSetting.articleSortgroup1;
            this.txtArticleSortgroup2.Text = PublicSetting.articleSortgroup2;
            this.txtArticleSortgroup3.Text = PublicSetting.articleSortgroup3;
            this.txtArticleSortgroup4.Text = PublicSetting.articleSortgroup4;
            this.txtArticleSortgroup5.Text = PublicSetting.articleSortgroup5;

            this.txtArticleNoPre.Text = PublicSetting.articleNumberPrefix;
            this.chkArticleNoAuto.Checked = PublicSetting.articleNumberAuto == "1";

            //读取工单界面标题
            this.txtTaskAC1.Text = PublicSetting.taskActionCode1;
            // The task captions are loaded action codes first, while DoSave writes info captions
            // first. The order does not matter here because each box is assigned independently.
            this.txtTaskAC2.Text = PublicSetting.taskActionCode2;
            this.txtTaskAC3.Text = PublicSetting.taskActionCode3;
            this.txtTaskSC1.Text = PublicSetting.taskSymptomCode1;
            this.txtTaskSC2.Text = PublicSetting.taskSymptomCode2;
            this.txtTaskSC3.Text = PublicSetting.taskSymptomCode3;

            // The four task info captions come from taskInfo01..04. Only the task tab has the
            // third and fourth ones.
            this.txtTaskInfo01.Text = PublicSetting.taskInfo01;
            this.txtTaskInfo02.Text = PublicSetting.taskInfo02;
            this.txtTaskInfo03.Text = PublicSetting.taskInfo03;
            this.txtTaskInfo04.Text = PublicSetting.taskInfo04;

            this.txtTaskNoPre.Text = PublicSetting.taskNumberPrefix;
            // After a save that fails partway, LoadCaption is skipped. The cached fields, and so a
            // reopened form, show the earlier values until LoadCaption runs again, even for
            // entries that were written.
            this.chkTaskNoAuto.Checked = PublicSetting.taskNumberAuto == "1";
        }

        private void btnExit_Click(object sender, System.EventArgs e)
        {
            // Closes without asking to save, so unsaved edits on any tab are dropped.
            this.Close();
        }

        /// <summary>
        /// This shares DoSave with the F12 key, so the button and the keyboard always save the same
        /// set of fields.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            this.DoSave();
        }

        /// <summary>
        /// Saves only the tab that is selected when Save or F12 is used. Edits on other tabs stay
        /// in their boxes but are not written. They are lost on close unless each of those tabs is
        /// selected and saved in turn.
        /// </summary>
        private void DoSave()
        {
            // One try block covers creating the manager, every write, the message and the cache
            // reload, so a throw in any of them lands in the same catch.
            try
            {
                // A new manager is created per save. Each UpdateAppSetting call is a separate
                // write, and nothing groups a tab's writes together.
                dorteRen.veldavel.SettingManager oSetManger = new dorteRen.veldavel.SettingManager();

                // The tab is identified by comparing page instances, not by index. Reordering the
                // pages in the designer does not change which fields are saved.
                if (tabControl1.TabPages[tabControl1.SelectedIndex] == this.pageCustomer)
                {
                    // Every write uses the same settingUser, so these values are shared rather
                    // than kept per signed-in user. Captions go under the CAPTION key, and the
                    // prefix and auto flag go under SETTING.
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "CUSTOMER_INFO_01", settingValue = txtCustomerInfo01.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "CUSTOMER_INFO_02", settingValue = txtCustomerInfo02.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "CUSTOMER_SORTGROUP_1", settingValue = txtCustomerSortGroup1.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "CUSTOMER_SORTGROUP_2", settingValue = txtCustomerSortGroup2.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "CUSTOMER_SORTGROUP_3", settingValue = txtCustomerSortGroup3.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "CUSTOMER_SORTGROUP_4", settingValue = txtCustomerSortGroup4.Text });
                    // Sort groups 1 to 5 map straight to CUSTOMER_SORTGROUP_1..5, so renumbering a
                    // box means renaming its subkey too, or it writes over another caption.
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "CUSTOMER_SORTGROUP_5", settingValue = txtCustomerSortGroup5.Text });
                    // The prefix is stored exactly as typed. An empty box writes an empty prefix,
                    // and there is no trimming or length check.
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "SETTING", subKey = "CUSTOMER_NUMBER_PREFIX", settingValue = txtCustomerNoPre.Text });
                    // The flag is stored as the text "1" or "0", matching the == "1" test in
                    // LoadTitle.
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "SETTING", subKey = "CUSTOMER_NUMBER_AUTO", settingValue = this.chkCustomerNoAuto.Checked ? "1" : "0" });
                }
                else if (tabControl1.TabPages[tabControl1.SelectedIndex] == pageMachine)
                {
                    // These are the same nine writes as the customer branch with MACHINE_ subkeys,
                    // in the order info, sort groups, prefix, then flag. If a write fails, the
                    // entries after it keep their old stored values.
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "MACHINE_INFO_01", settingValue = txtMachineInfo01.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "MACHINE_INFO_02", settingValue = txtMachineInfo02.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "MACHINE_SORTGROUP_1", settingValue = txtMachineSortGroup1.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "MACHINE_SORTGROUP_2", settingValue = txtMachineSortGroup2.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "MACHINE_SORTGROUP_3", settingValue = txtMachineSortGroup3.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "MACHINE_SORTGROUP_4", settingValue = txtMachineSortGroup4.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "MACHINE_SORTGROUP_5", settingValue = txtMachineSortGroup5.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "SETTING", subKey = "MACHINE_NUMBER_PREFIX", settingValue = txtMachineNoPre.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "SETTING", subKey = "MACHINE_NUMBER_AUTO", settingValue = this.chkMachineNoAuto.Checked ? "1" : "0" });
                }
                else if (tabControl1.TabPages[tabControl1.SelectedIndex] == this.pageArticle)
                {
                    // Each of the five pages added to tabControl1 has its own branch, so whichever
                    // tab is selected, one branch runs and its writes happen before the success
                    // message.
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "ARTICLE_INFO_01", settingValue = txtArticleInfo01.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "ARTICLE_INFO_02", settingValue = txtArticleInfo02.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "ARTICLE_SORTGROUP_1", settingValue = txtArticleSortgroup1.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "ARTICLE_SORTGROUP_2", settingValue = txtArticleSortgroup2.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "ARTICLE_SORTGROUP_3", settingValue = txtArticleSortgroup3.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "ARTICLE_SORTGROUP_4", settingValue = txtArticleSortgroup4.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "ARTICLE_SORTGROUP_5", settingValue = txtArticleSortgroup5.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "SETTING", subKey = "ARTICLE_NUMBER_PREFIX", settingValue = txtArticleNoPre.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "SETTING", subKey = "ARTICLE_NUMBER_AUTO", settingValue = this.chkArticleNoAuto.Checked ? "1" : "0" });
                }
                else if (tabControl1.TabPages[tabControl1.SelectedIndex] == this.pageTechnician)
                {
                    // The technician branch writes the same nine entries with TECHNICIAN_ subkeys.
                    // Its captions and settings share the CAPTION/SETTING split used by every
                    // other branch.
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "TECHNICIAN_INFO_01", settingValue = txtTechnicianInfo01.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "TECHNICIAN_INFO_02", settingValue = txtTechnicianInfo02.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "TECHNICIAN_SORTGROUP_1", settingValue = txtTechnicianSortgroup1.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "TECHNICIAN_SORTGROUP_2", settingValue = txtTechnicianSortgroup2.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "TECHNICIAN_SORTGROUP_3", settingValue = txtTechnicianSortgroup3.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "TECHNICIAN_SORTGROUP_4", settingValue = txtTechnicianSortgroup4.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "TECHNICIAN_SORTGROUP_5", settingValue = txtTechnicianSortgroup5.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "SETTING", subKey = "TECHNICIAN_NUMBER_PREFIX", settingValue = txtTechnicianNoPre.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "SETTING", subKey = "TECHNICIAN_NUMBER_AUTO", settingValue = this.chkTechnicianNoAuto.Checked ? "1" : "0" });

                }
                else if (tabControl1.TabPages[tabControl1.SelectedIndex] == this.pageTask)
                {
                    // The task writes follow the order info 1-4, symptom 1-3, action 1-3, then
                    // prefix and auto flag. If a write throws, only the entries before it are
                    // stored.
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "TASK_INFO_01", settingValue = txtTaskInfo01.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "TASK_INFO_02", settingValue = txtTaskInfo02.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "TASK_INFO_03", settingValue = txtTaskInfo03.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "TASK_INFO_04", settingValue = txtTaskInfo04.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "TASK_SYMPTOM_CODE_1", settingValue = txtTaskSC1.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "TASK_SYMPTOM_CODE_2", settingValue = txtTaskSC2.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "TASK_SYMPTOM_CODE_3", settingValue = txtTaskSC3.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "TASK_ACTION_CODE_1", settingValue = txtTaskAC1.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "TASK_ACTION_CODE_2", settingValue = txtTaskAC2.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "CAPTION", subKey = "TASK_ACTION_CODE_3", settingValue = txtTaskAC3.Text });
                    // The prefix and auto flag come last here too, under SETTING like the other
                    // tabs. Here the flag is again "1" when checked and "0" otherwise.
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "SETTING", subKey = "TASK_NUMBER_PREFIX", settingValue = txtTaskNoPre.Text });
                    oSetManger.UpdateAppSetting(new AppSettingDataContract { settingUser = "001", settingKey = "SETTING", subKey = "TASK_NUMBER_AUTO", settingValue = this.chkTaskNoAuto.Checked ? "1" : "0" });
                }

                // This is reached only when every write of the selected tab returned without
                // throwing. The message is shown before the cache reload, so a failure in
                // LoadCaption is reported after the user has already seen it.
                MessageBox.Show("数据成功.", this.Text);
                // This runs after the writes so the PublicSetting fields that LoadTitle reads pick
                // up what was just stored.
                PublicSetting.LoadCaption();
            }
            catch (Exception ex)
            {
                // Any failure ends the save here. Writes already made stay stored, and the success
                // message and cache reload are skipped.
                ExceptionJob.ReportException(this.Name, ex, "");
            }
        }

        /// <summary>
        /// The form's KeyPreview is set in InitializeComponent, so Esc and F12 reach this handler
        /// even while a text box has focus. F12 runs the same DoSave as the button and so also
        /// saves only the selected tab.
        /// </summary>
        private void frmTitleSetting_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview lets this test see Esc even while a text box has focus. Like the Exit
            // button, it closes without saving or prompting.
            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }
            else if (e.KeyCode == Keys.F12)
            {
                // The key event is not marked handled, so after the save the F12 key still goes on
                // to the focused control.
                this.DoSave();
            }
        }

        /// <summary>
        /// This is designer-maintained layout. Each tab pairs a left-docked title group with a
        /// fill-docked group holding the prefix box and auto-number check box. KeyPreview and the
        /// Load and KeyDown handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTitleSetting));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.pageCustomer = new System.Windows.Forms.TabPage();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.chkCustomerNoAuto = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.txtCustomerNoPre = new MyTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtCustomerSortGroup5 = new MyTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCustomerSortGroup4 = new MyTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtCustomerSortGroup3 = new MyTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCustomerSortGroup2 = new MyTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCustomerSortGroup1 = new MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtCustomerInfo02 = new MyTextBox();
            this.lblInfo01 = new System.Windows.Forms.Label();
            this.txtCustomerInfo01 = new MyTextBox();
            this.pageMachine = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chkMachineNoAuto = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.txtMachineNoPre = new MyTextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMachineSortGroup5 = new MyTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtMachineSortGroup4 = new MyTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtMachineSortGroup3 = new MyTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtMachineSortGroup2 = new MyTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMachineSortGroup1 = new MyTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtMachineInfo02 = new MyTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtMachineInfo01 = new MyTextBox();
            this.pageArticle = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.chkArticleNoAuto = new System.Windows.Forms.CheckBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.txtArticleNoPre = new MyTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtArticleSortgroup5 = new MyTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtArticleSortgroup4 = new MyTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtArticleSortgroup3 = new MyTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtArticleSortgroup2 = new MyTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtArticleSortgroup1 = new MyTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtArticleInfo02 = new MyTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtArticleInfo01 = new MyTextBox();
            this.pageTechnician = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.chkTechnicianNoAuto = new System.Windows.Forms.CheckBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txtTechnicianNoPre = new MyTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtTechnicianSortgroup5 = new MyTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtTechnicianSortgroup4 = new MyTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtTechnicianSortgroup3 = new MyTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtTechnicianSortgroup2 = new MyTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtTechnicianSortgroup1 = new MyTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtTechnicianInfo02 = new MyTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtTechnicianInfo01 = new MyTextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.pageTask = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.chkTaskNoAuto = new System.Windows.Forms.CheckBox();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtTaskNoPre = new MyTextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtTaskAC3 = new MyTextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtTaskInfo04 = new MyTextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtTaskInfo03 = new MyTextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtTaskAC2 = new MyTextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtTaskAC1 = new MyTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtTaskSC3 = new MyTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtTaskSC2 = new MyTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtTaskSC1 = new MyTextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtTaskInfo02 = new MyTextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtTaskInfo01 = new MyTextBox();
            this.tabControl1.SuspendLayout();
            this.pageCustomer.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.pageMachine.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.pageArticle.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.pageTechnician.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pageTask.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.pageCustomer);
            this.tabControl1.Controls.Add(this.pageMachine);
            this.tabControl1.Controls.Add(this.pageArticle);
            this.tabControl1.Controls.Add(this.pageTechnician);
            this.tabControl1.Controls.Add(this.pageTask);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(611, 374);
            this.tabControl1.TabIndex = 0;
            // 
            // pageCustomer
            // 
            this.pageCustomer.Controls.Add(this.groupBox5);
            this.pageCustomer.Controls.Add(this.groupBox1);
            this.pageCustomer.Location = new System.Drawing.Point(4, 22);
            this.pageCustomer.Name = "pageCustomer";
            this.pageCustomer.Padding = new System.Windows.Forms.Padding(3);
            this.pageCustomer.Size = new System.Drawing.Size(603, 348);
            this.pageCustomer.TabIndex = 0;
            this.pageCustomer.Text = "客户界面";
            this.pageCustomer.UseVisualStyleBackColor = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.chkCustomerNoAuto);
            this.groupBox5.Controls.Add(this.label29);
            this.groupBox5.Controls.Add(this.label28);
            this.groupBox5.Controls.Add(this.txtCustomerNoPre);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(217, 3);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(383, 342);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "其它";
            // 
            // chkCustomerNoAuto
            // 
            this.chkCustomerNoAuto.AutoSize = true;
            this.chkCustomerNoAuto.Location = new System.Drawing.Point(65, 50);
            this.chkCustomerNoAuto.Name = "chkCustomerNoAuto";
            this.chkCustomerNoAuto.Size = new System.Drawing.Size(15, 14);
            this.chkCustomerNoAuto.TabIndex = 1;
            this.chkCustomerNoAuto.UseVisualStyleBackColor = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(6, 51);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(53, 12);
            this.label29.TabIndex = 25;
            this.label29.Text = "自动编号";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(6, 24);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(53, 12);
            this.label28.TabIndex = 24;
            this.label28.Text = "编号前缀";
            // 
            // txtCustomerNoPre
            // 
            this.txtCustomerNoPre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerNoPre.Location = new System.Drawing.Point(65, 20);
            this.txtCustomerNoPre.Name = "txtCustomerNoPre";
            this.txtCustomerNoPre.Size = new System.Drawing.Size(122, 21);
            this.txtCustomerNoPre.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtCustomerSortGroup5);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtCustomerSortGroup4);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.txtCustomerSortGroup3);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txtCustomerSortGroup2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.txtCustomerSortGroup1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.txtCustomerInfo02);
            this.groupBox1.Controls.Add(this.lblInfo01);
            this.groupBox1.Controls.Add(this.txtCustomerInfo01);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(214, 342);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "标题";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 186);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 12);
            this.label6.TabIndex = 34;
            this.label6.Text = "类 别 5";
            // 
            // txtCustomerSortGroup5
            // 
            this.txtCustomerSortGroup5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerSortGroup5.Location = new System.Drawing.Point(70, 182);
            this.txtCustomerSortGroup5.Name = "txtCustomerSortGroup5";
            this.txtCustomerSortGroup5.Size = new System.Drawing.Size(122, 21);
            this.txtCustomerSortGroup5.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(11, 159);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 12);
            this.label5.TabIndex = 32;
            this.label5.Text = "类 别 4";
            // 
            // txtCustomerSortGroup4
            // 
            this.txtCustomerSortGroup4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerSortGroup4.Location = new System.Drawing.Point(70, 155);
            this.txtCustomerSortGroup4.Name = "txtCustomerSortGroup4";
            this.txtCustomerSortGroup4.Size = new System.Drawing.Size(122, 21);
            this.txtCustomerSortGroup4.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 132);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(47, 12);
            this.label4.TabIndex = 30;
            this.label4.Text = "类 别 3";
            // 
            // txtCustomerSortGroup3
            // 
            this.txtCustomerSortGroup3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerSortGroup3.Location = new System.Drawing.Point(70, 128);
            this.txtCustomerSortGroup3.Name = "txtCustomerSortGroup3";
            this.txtCustomerSortGroup3.Size = new System.Drawing.Size(122, 21);
            this.txtCustomerSortGroup3.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 105);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 28;
            this.label3.Text = "类 别 2";
            // 
            // txtCustomerSortGroup2
            // 
            this.txtCustomerSortGroup2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerSortGroup2.Location = new System.Drawing.Point(70, 101);
            this.txtCustomerSortGroup2.Name = "txtCustomerSortGroup2";
            this.txtCustomerSortGroup2.Size = new System.Drawing.Size(122, 21);
            this.txtCustomerSortGroup2.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 12);
            this.label2.TabIndex = 26;
            this.label2.Text = "类 别 1";
            // 
            // txtCustomerSortGroup1
            // 
            this.txtCustomerSortGroup1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerSortGroup1.Location = new System.Drawing.Point(70, 74);
            this.txtCustomerSortGroup1.Name = "txtCustomerSortGroup1";
            this.txtCustomerSortGroup1.Size = new System.Drawing.Size(122, 21);
            this.txtCustomerSortGroup1.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(11, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 24;
            this.label1.Text = "其它信息2";
            // 
            // txtCustomerInfo02
            // 
            this.txtCustomerInfo02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerInfo02.Location = new System.Drawing.Point(70, 47);
            this.txtCustomerInfo02.Name = "txtCustomerInfo02";
            this.txtCustomerInfo02.Size = new System.Drawing.Size(122, 21);
            this.txtCustomerInfo02.TabIndex = 1;
            // 
            // lblInfo01
            // 
            this.lblInfo01.AutoSize = true;
            this.lblInfo01.Location = new System.Drawing.Point(11, 24);
            this.lblInfo01.Name = "lblInfo01";
            this.lblInfo01.Size = new System.Drawing.Size(59, 12);
            this.lblInfo01.TabIndex = 22;
            this.lblInfo01.Text = "其它信息1";
            // 
            // txtCustomerInfo01
            // 
            this.txtCustomerInfo01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCustomerInfo01.Location = new System.Drawing.Point(70, 20);
            this.txtCustomerInfo01.Name = "txtCustomerInfo01";
            this.txtCustomerInfo01.Size = new System.Drawing.Size(122, 21);
            this.txtCustomerInfo01.TabIndex = 0;
            // 
            // pageMachine
            // 
            this.pageMachine.Controls.Add(this.groupBox6);
            this.pageMachine.Controls.Add(this.groupBox2);
            this.pageMachine.Location = new System.Drawing.Point(4, 22);
            this.pageMachine.Name = "pageMachine";
            this.pageMachine.Padding = new System.Windows.Forms.Padding(3);
            this.pageMachine.Size = new System.Drawing.Size(603, 348);
            this.pageMachine.TabIndex = 1;
            this.pageMachine.Text = "设备界面";
            this.pageMachine.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.chkMachineNoAuto);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.txtMachineNoPre);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(217, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(383, 342);
            this.groupBox6.TabIndex = 2;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "其它";
            // 
            // chkMachineNoAuto
            // 
            this.chkMachineNoAuto.AutoSize = true;
            this.chkMachineNoAuto.Location = new System.Drawing.Point(65, 50);
            this.chkMachineNoAuto.Name = "chkMachineNoAuto";
            this.chkMachineNoAuto.Size = new System.Drawing.Size(15, 14);
            this.chkMachineNoAuto.TabIndex = 1;
            this.chkMachineNoAuto.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(6, 51);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(53, 12);
            this.label30.TabIndex = 25;
            this.label30.Text = "自动编号";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 24);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(53, 12);
            this.label31.TabIndex = 24;
            this.label31.Text = "编号前缀";
            // 
            // txtMachineNoPre
            // 
            this.txtMachineNoPre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMachineNoPre.Location = new System.Drawing.Point(65, 20);
            this.txtMachineNoPre.Name = "txtMachineNoPre";
            this.txtMachineNoPre.Size = new System.Drawing.Size(122, 21);
            this.txtMachineNoPre.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.txtMachineSortGroup5);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.txtMachineSortGroup4);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.txtMachineSortGroup3);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtMachineSortGroup2);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.txtMachineSortGroup1);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.txtMachineInfo02);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.txtMachineInfo01);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(214, 342);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "标题";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 186);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(47, 12);
            this.label7.TabIndex = 34;
            this.label7.Text = "类 别 5";
            // 
            // txtMachineSortGroup5
            // 
            this.txtMachineSortGroup5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMachineSortGroup5.Location = new System.Drawing.Point(70, 182);
            this.txtMachineSortGroup5.Name = "txtMachineSortGroup5";
            this.txtMachineSortGroup5.Size = new System.Drawing.Size(122, 21);
            this.txtMachineSortGroup5.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 159);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 12);
            this.label8.TabIndex = 32;
            this.label8.Text = "类 别 4";
            // 
            // txtMachineSortGroup4
            // 
            this.txtMachineSortGroup4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMachineSortGroup4.Location = new System.Drawing.Point(70, 155);
            this.txtMachineSortGroup4.Name = "txtMachineSortGroup4";
            this.txtMachineSortGroup4.Size = new System.Drawing.Size(122, 21);
            this.txtMachineSortGroup4.TabIndex = 5;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 132);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(47, 12);
            this.label9.TabIndex = 30;
            this.label9.Text = "类 别 3";
            // 
            // txtMachineSortGroup3
            // 
            this.txtMachineSortGroup3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMachineSortGroup3.Location = new System.Drawing.Point(70, 128);
            this.txtMachineSortGroup3.Name = "txtMachineSortGroup3";
            this.txtMachineSortGroup3.Size = new System.Drawing.Size(122, 21);
            this.txtMachineSortGroup3.TabIndex = 4;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(11, 105);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(47, 12);
            this.label10.TabIndex = 28;
            this.label10.Text = "类 别 2";
            // 
            // txtMachineSortGroup2
            // 
            this.txtMachineSortGroup2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMachineSortGroup2.Location = new System.Drawing.Point(70, 101);
            this.txtMachineSortGroup2.Name = "txtMachineSortGroup2";
            this.txtMachineSortGroup2.Size = new System.Drawing.Size(122, 21);
            this.txtMachineSortGroup2.TabIndex = 3;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(11, 78);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(47, 12);
            this.label11.TabIndex = 26;
            this.label11.Text = "类 别 1";
            // 
            // txtMachineSortGroup1
            // 
            this.txtMachineSortGroup1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMachineSortGroup1.Location = new System.Drawing.Point(70, 74);
            this.txtMachineSortGroup1.Name = "txtMachineSortGroup1";
            this.txtMachineSortGroup1.Size = new System.Drawing.Size(122, 21);
            this.txtMachineSortGroup1.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(11, 51);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 12);
            this.label12.TabIndex = 24;
            this.label12.Text = "其它信息2";
            // 
            // txtMachineInfo02
            // 
            this.txtMachineInfo02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMachineInfo02.Location = new System.Drawing.Point(70, 47);
            this.txtMachineInfo02.Name = "txtMachineInfo02";
            this.txtMachineInfo02.Size = new System.Drawing.Size(122, 21);
            this.txtMachineInfo02.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(11, 24);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(59, 12);
            this.label13.TabIndex = 22;
            this.label13.Text = "其它信息1";
            // 
            // txtMachineInfo01
            // 
            this.txtMachineInfo01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMachineInfo01.Location = new System.Drawing.Point(70, 20);
            this.txtMachineInfo01.Name = "txtMachineInfo01";
            this.txtMachineInfo01.Size = new System.Drawing.Size(122, 21);
            this.txtMachineInfo01.TabIndex = 0;
            // 
            // pageArticle
            // 
            this.pageArticle.Controls.Add(this.groupBox7);
            this.pageArticle.Controls.Add(this.groupBox3);
            this.pageArticle.Location = new System.Drawing.Point(4, 22);
            this.pageArticle.Name = "pageArticle";
            this.pageArticle.Size = new System.Drawing.Size(603, 348);
            this.pageArticle.TabIndex = 2;
            this.pageArticle.Text = "耗材界面";
            this.pageArticle.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.chkArticleNoAuto);
            this.groupBox7.Controls.Add(this.label32);
            this.groupBox7.Controls.Add(this.label33);
            this.groupBox7.Controls.Add(this.txtArticleNoPre);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox7.Location = new System.Drawing.Point(214, 0);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(389, 348);
            this.groupBox7.TabIndex = 3;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "其它";
            // 
            // chkArticleNoAuto
            // 
            this.chkArticleNoAuto.AutoSize = true;
            this.chkArticleNoAuto.Location = new System.Drawing.Point(65, 50);
            this.chkArticleNoAuto.Name = "chkArticleNoAuto";
            this.chkArticleNoAuto.Size = new System.Drawing.Size(15, 14);
            this.chkArticleNoAuto.TabIndex = 1;
            this.chkArticleNoAuto.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 51);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(53, 12);
            this.label32.TabIndex = 25;
            this.label32.Text = "自动编号";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 24);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(53, 12);
            this.label33.TabIndex = 24;
            this.label33.Text = "编号前缀";
            // 
            // txtArticleNoPre
            // 
            this.txtArticleNoPre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtArticleNoPre.Location = new System.Drawing.Point(65, 20);
            this.txtArticleNoPre.Name = "txtArticleNoPre";
            this.txtArticleNoPre.Size = new System.Drawing.Size(122, 21);
            this.txtArticleNoPre.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.txtArticleSortgroup5);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.txtArticleSortgroup4);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.txtArticleSortgroup3);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtArticleSortgroup2);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.txtArticleSortgroup1);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtArticleInfo02);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.txtArticleInfo01);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(214, 348);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "标题";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 186);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 12);
            this.label14.TabIndex = 34;
            this.label14.Text = "类 别 5";
            // 
            // txtArticleSortgroup5
            // 
            this.txtArticleSortgroup5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtArticleSortgroup5.Location = new System.Drawing.Point(70, 182);
            this.txtArticleSortgroup5.Name = "txtArticleSortgroup5";
            this.txtArticleSortgroup5.Size = new System.Drawing.Size(122, 21);
            this.txtArticleSortgroup5.TabIndex = 6;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(11, 159);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 12);
            this.label15.TabIndex = 32;
            this.label15.Text = "类 别 4";
            // 
            // txtArticleSortgroup4
            // 
            this.txtArticleSortgroup4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtArticleSortgroup4.Location = new System.Drawing.Point(70, 155);
            this.txtArticleSortgroup4.Name = "txtArticleSortgroup4";
            this.txtArticleSortgroup4.Size = new System.Drawing.Size(122, 21);
            this.txtArticleSortgroup4.TabIndex = 5;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(11, 132);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(47, 12);
            this.label16.TabIndex = 30;
            this.label16.Text = "类 别 3";
            // 
            // txtArticleSortgroup3
            // 
            this.txtArticleSortgroup3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtArticleSortgroup3.Location = new System.Drawing.Point(70, 128);
            this.txtArticleSortgroup3.Name = "txtArticleSortgroup3";
            this.txtArticleSortgroup3.Size = new System.Drawing.Size(122, 21);
            this.txtArticleSortgroup3.TabIndex = 4;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 105);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(47, 12);
            this.label17.TabIndex = 28;
            this.label17.Text = "类 别 2";
            // 
            // txtArticleSortgroup2
            // 
            this.txtArticleSortgroup2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtArticleSortgroup2.Location = new System.Drawing.Point(70, 101);
            this.txtArticleSortgroup2.Name = "txtArticleSortgroup2";
            this.txtArticleSortgroup2.Size = new System.Drawing.Size(122, 21);
            this.txtArticleSortgroup2.TabIndex = 3;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(11, 78);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(47, 12);
            this.label18.TabIndex = 26;
            this.label18.Text = "类 别 1";
            // 
            // txtArticleSortgroup1
            // 
            this.txtArticleSortgroup1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtArticleSortgroup1.Location = new System.Drawing.Point(70, 74);
            this.txtArticleSortgroup1.Name = "txtArticleSortgroup1";
            this.txtArticleSortgroup1.Size = new System.Drawing.Size(122, 21);
            this.txtArticleSortgroup1.TabIndex = 2;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(11, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(59, 12);
            this.label19.TabIndex = 24;
            this.label19.Text = "其它信息2";
            // 
            // txtArticleInfo02
            // 
            this.txtArticleInfo02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtArticleInfo02.Location = new System.Drawing.Point(70, 47);
            this.txtArticleInfo02.Name = "txtArticleInfo02";
            this.txtArticleInfo02.Size = new System.Drawing.Size(122, 21);
            this.txtArticleInfo02.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(11, 24);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(59, 12);
            this.label20.TabIndex = 22;
            this.label20.Text = "其它信息1";
            // 
            // txtArticleInfo01
            // 
            this.txtArticleInfo01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtArticleInfo01.Location = new System.Drawing.Point(70, 20);
            this.txtArticleInfo01.Name = "txtArticleInfo01";
            this.txtArticleInfo01.Size = new System.Drawing.Size(122, 21);
            this.txtArticleInfo01.TabIndex = 0;
            // 
            // pageTechnician
            // 
            this.pageTechnician.Controls.Add(this.groupBox8);
            this.pageTechnician.Controls.Add(this.groupBox4);
            this.pageTechnician.Location = new System.Drawing.Point(4, 22);
            this.pageTechnician.Name = "pageTechnician";
            this.pageTechnician.Size = new System.Drawing.Size(603, 348);
            this.pageTechnician.TabIndex = 3;
            this.pageTechnician.Text = "员工界面";
            this.pageTechnician.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.chkTechnicianNoAuto);
            this.groupBox8.Controls.Add(this.label34);
            this.groupBox8.Controls.Add(this.label35);
            this.groupBox8.Controls.Add(this.txtTechnicianNoPre);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(214, 0);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(389, 348);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "其它";
            // 
            // chkTechnicianNoAuto
            // 
            this.chkTechnicianNoAuto.AutoSize = true;
            this.chkTechnicianNoAuto.Location = new System.Drawing.Point(65, 50);
            this.chkTechnicianNoAuto.Name = "chkTechnicianNoAuto";
            this.chkTechnicianNoAuto.Size = new System.Drawing.Size(15, 14);
            this.chkTechnicianNoAuto.TabIndex = 1;
            this.chkTechnicianNoAuto.UseVisualStyleBackColor = true;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(6, 51);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(53, 12);
            this.label34.TabIndex = 25;
            this.label34.Text = "自动编号";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(6, 24);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(53, 12);
            this.label35.TabIndex = 24;
            this.label35.Text = "编号前缀";
            // 
            // txtTechnicianNoPre
            // 
            this.txtTechnicianNoPre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTechnicianNoPre.Location = new System.Drawing.Point(65, 20);
            this.txtTechnicianNoPre.Name = "txtTechnicianNoPre";
            this.txtTechnicianNoPre.Size = new System.Drawing.Size(122, 21);
            this.txtTechnicianNoPre.TabIndex = 0;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.txtTechnicianSortgroup5);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.txtTechnicianSortgroup4);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.txtTechnicianSortgroup3);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.txtTechnicianSortgroup2);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.txtTechnicianSortgroup1);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.txtTechnicianInfo02);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.txtTechnicianInfo01);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(214, 348);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "标题";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(11, 186);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(47, 12);
            this.label21.TabIndex = 34;
            this.label21.Text = "类 别 5";
            // 
            // txtTechnicianSortgroup5
            // 
            this.txtTechnicianSortgroup5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTechnicianSortgroup5.Location = new System.Drawing.Point(70, 182);
            this.txtTechnicianSortgroup5.Name = "txtTechnicianSortgroup5";
            this.txtTechnicianSortgroup5.Size = new System.Drawing.Size(122, 21);
            this.txtTechnicianSortgroup5.TabIndex = 6;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(11, 159);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(47, 12);
            this.label22.TabIndex = 32;
            this.label22.Text = "类 别 4";
            // 
            // txtTechnicianSortgroup4
            // 
            this.txtTechnicianSortgroup4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTechnicianSortgroup4.Location = new System.Drawing.Point(70, 155);
            this.txtTechnicianSortgroup4.Name = "txtTechnicianSortgroup4";
            this.txtTechnicianSortgroup4.Size = new System.Drawing.Size(122, 21);
            this.txtTechnicianSortgroup4.TabIndex = 5;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(11, 132);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(47, 12);
            this.label23.TabIndex = 30;
            this.label23.Text = "类 别 3";
            // 
            // txtTechnicianSortgroup3
            // 
            this.txtTechnicianSortgroup3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTechnicianSortgroup3.Location = new System.Drawing.Point(70, 128);
            this.txtTechnicianSortgroup3.Name = "txtTechnicianSortgroup3";
            this.txtTechnicianSortgroup3.Size = new System.Drawing.Size(122, 21);
            this.txtTechnicianSortgroup3.TabIndex = 4;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(11, 105);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(47, 12);
            this.label24.TabIndex = 28;
            this.label24.Text = "类 别 2";
            // 
            // txtTechnicianSortgroup2
            // 
            this.txtTechnicianSortgroup2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTechnicianSortgroup2.Location = new System.Drawing.Point(70, 101);
            this.txtTechnicianSortgroup2.Name = "txtTechnicianSortgroup2";
            this.txtTechnicianSortgroup2.Size = new System.Drawing.Size(122, 21);
            this.txtTechnicianSortgroup2.TabIndex = 3;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(11, 78);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(47, 12);
            this.label25.TabIndex = 26;
            this.label25.Text = "类 别 1";
            // 
            // txtTechnicianSortgroup1
            // 
            this.txtTechnicianSortgroup1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTechnicianSortgroup1.Location = new System.Drawing.Point(70, 74);
            this.txtTechnicianSortgroup1.Name = "txtTechnicianSortgroup1";
            this.txtTechnicianSortgroup1.Size = new System.Drawing.Size(122, 21);
            this.txtTechnicianSortgroup1.TabIndex = 2;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(11, 51);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(59, 12);
            this.label26.TabIndex = 24;
            this.label26.Text = "其它信息2";
            // 
            // txtTechnicianInfo02
            // 
            this.txtTechnicianInfo02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTechnicianInfo02.Location = new System.Drawing.Point(70, 47);
            this.txtTechnicianInfo02.Name = "txtTechnicianInfo02";
            this.txtTechnicianInfo02.Size = new System.Drawing.Size(122, 21);
            this.txtTechnicianInfo02.TabIndex = 1;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(11, 24);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(59, 12);
            this.label27.TabIndex = 22;
            this.label27.Text = "其它信息1";
            // 
            // txtTechnicianInfo01
            // 
            this.txtTechnicianInfo01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTechnicianInfo01.Location = new System.Drawing.Point(70, 20);
            this.txtTechnicianInfo01.Name = "txtTechnicianInfo01";
            this.txtTechnicianInfo01.Size = new System.Drawing.Size(122, 21);
            this.txtTechnicianInfo01.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSave);
            this.panel1.Controls.Add(this.btnExit);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 374);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(611, 35);
            this.panel1.TabIndex = 1;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSave.Location = new System.Drawing.Point(425, 6);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 0;
            this.btnSave.Text = "保存(F12)";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.BackColor = System.Drawing.Color.Transparent;
            this.btnExit.Location = new System.Drawing.Point(506, 6);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "退出(Esc)";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // pageTask
            // 
            this.pageTask.Controls.Add(this.groupBox9);
            this.pageTask.Controls.Add(this.groupBox10);
            this.pageTask.Location = new System.Drawing.Point(4, 22);
            this.pageTask.Name = "pageTask";
            this.pageTask.Size = new System.Drawing.Size(603, 348);
            this.pageTask.TabIndex = 4;
            this.pageTask.Text = "工单界面";
            this.pageTask.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chkTaskNoAuto);
            this.groupBox9.Controls.Add(this.label36);
            this.groupBox9.Controls.Add(this.label37);
            this.groupBox9.Controls.Add(this.txtTaskNoPre);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox9.Location = new System.Drawing.Point(214, 0);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(389, 348);
            this.groupBox9.TabIndex = 3;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "其它";
            // 
            // chkTaskNoAuto
            // 
            this.chkTaskNoAuto.AutoSize = true;
            this.chkTaskNoAuto.Location = new System.Drawing.Point(65, 50);
            this.chkTaskNoAuto.Name = "chkTaskNoAuto";
            this.chkTaskNoAuto.Size = new System.Drawing.Size(15, 14);
            this.chkTaskNoAuto.TabIndex = 1;
            this.chkTaskNoAuto.UseVisualStyleBackColor = true;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(6, 51);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(53, 12);
            this.label36.TabIndex = 25;
            this.label36.Text = "自动编号";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(6, 24);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(53, 12);
            this.label37.TabIndex = 24;
            this.label37.Text = "编号前缀";
            // 
            // txtTaskNoPre
            // 
            this.txtTaskNoPre.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaskNoPre.Location = new System.Drawing.Point(65, 20);
            this.txtTaskNoPre.Name = "txtTaskNoPre";
            this.txtTaskNoPre.Size = new System.Drawing.Size(122, 21);
            this.txtTaskNoPre.TabIndex = 0;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label47);
            this.groupBox10.Controls.Add(this.txtTaskAC3);
            this.groupBox10.Controls.Add(this.label45);
            this.groupBox10.Controls.Add(this.txtTaskInfo04);
            this.groupBox10.Controls.Add(this.label46);
            this.groupBox10.Controls.Add(this.txtTaskInfo03);
            this.groupBox10.Controls.Add(this.label38);
            this.groupBox10.Controls.Add(this.txtTaskAC2);
            this.groupBox10.Controls.Add(this.label39);
            this.groupBox10.Controls.Add(this.txtTaskAC1);
            this.groupBox10.Controls.Add(this.label40);
            this.groupBox10.Controls.Add(this.txtTaskSC3);
            this.groupBox10.Controls.Add(this.label41);
            this.groupBox10.Controls.Add(this.txtTaskSC2);
            this.groupBox10.Controls.Add(this.label42);
            this.groupBox10.Controls.Add(this.txtTaskSC1);
            this.groupBox10.Controls.Add(this.label43);
            this.groupBox10.Controls.Add(this.txtTaskInfo02);
            this.groupBox10.Controls.Add(this.label44);
            this.groupBox10.Controls.Add(this.txtTaskInfo01);
            this.groupBox10.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox10.Location = new System.Drawing.Point(0, 0);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(214, 348);
            this.groupBox10.TabIndex = 2;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "标题";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(11, 267);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(47, 12);
            this.label47.TabIndex = 40;
            this.label47.Text = "维 修 3";
            // 
            // txtTaskAC3
            // 
            this.txtTaskAC3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaskAC3.Location = new System.Drawing.Point(70, 263);
            this.txtTaskAC3.Name = "txtTaskAC3";
            this.txtTaskAC3.Size = new System.Drawing.Size(122, 21);
            this.txtTaskAC3.TabIndex = 39;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(11, 105);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(59, 12);
            this.label45.TabIndex = 38;
            this.label45.Text = "其它信息4";
            // 
            // txtTaskInfo04
            // 
            this.txtTaskInfo04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaskInfo04.Location = new System.Drawing.Point(70, 101);
            this.txtTaskInfo04.Name = "txtTaskInfo04";
            this.txtTaskInfo04.Size = new System.Drawing.Size(122, 21);
            this.txtTaskInfo04.TabIndex = 36;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(11, 78);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(59, 12);
            this.label46.TabIndex = 37;
            this.label46.Text = "其它信息3";
            // 
            // txtTaskInfo03
            // 
            this.txtTaskInfo03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaskInfo03.Location = new System.Drawing.Point(70, 74);
            this.txtTaskInfo03.Name = "txtTaskInfo03";
            this.txtTaskInfo03.Size = new System.Drawing.Size(122, 21);
            this.txtTaskInfo03.TabIndex = 35;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(11, 240);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(47, 12);
            this.label38.TabIndex = 34;
            this.label38.Text = "维 修 2";
            // 
            // txtTaskAC2
            // 
            this.txtTaskAC2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaskAC2.Location = new System.Drawing.Point(70, 236);
            this.txtTaskAC2.Name = "txtTaskAC2";
            this.txtTaskAC2.Size = new System.Drawing.Size(122, 21);
            this.txtTaskAC2.TabIndex = 6;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(11, 213);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(47, 12);
            this.label39.TabIndex = 32;
            this.label39.Text = "维 修 1";
            // 
            // txtTaskAC1
            // 
            this.txtTaskAC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaskAC1.Location = new System.Drawing.Point(70, 209);
            this.txtTaskAC1.Name = "txtTaskAC1";
            this.txtTaskAC1.Size = new System.Drawing.Size(122, 21);
            this.txtTaskAC1.TabIndex = 5;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(11, 186);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(47, 12);
            this.label40.TabIndex = 30;
            this.label40.Text = "故 障 3";
            // 
            // txtTaskSC3
            // 
            this.txtTaskSC3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaskSC3.Location = new System.Drawing.Point(70, 182);
            this.txtTaskSC3.Name = "txtTaskSC3";
            this.txtTaskSC3.Size = new System.Drawing.Size(122, 21);
            this.txtTaskSC3.TabIndex = 4;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(11, 159);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(47, 12);
            this.label41.TabIndex = 28;
            this.label41.Text = "故 障 2";
            // 
            // txtTaskSC2
            // 
            this.txtTaskSC2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaskSC2.Location = new System.Drawing.Point(70, 155);
            this.txtTaskSC2.Name = "txtTaskSC2";
            this.txtTaskSC2.Size = new System.Drawing.Size(122, 21);
            this.txtTaskSC2.TabIndex = 3;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(11, 132);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(47, 12);
            this.label42.TabIndex = 26;
            this.label42.Text = "故 障 1";
            // 
            // txtTaskSC1
            // 
            this.txtTaskSC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaskSC1.Location = new System.Drawing.Point(70, 128);
            this.txtTaskSC1.Name = "txtTaskSC1";
            this.txtTaskSC1.Size = new System.Drawing.Size(122, 21);
            this.txtTaskSC1.TabIndex = 2;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(11, 51);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(59, 12);
            this.label43.TabIndex = 24;
            this.label43.Text = "其它信息2";
            // 
            // txtTaskInfo02
            // 
            this.txtTaskInfo02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaskInfo02.Location = new System.Drawing.Point(70, 47);
            this.txtTaskInfo02.Name = "txtTaskInfo02";
            this.txtTaskInfo02.Size = new System.Drawing.Size(122, 21);
            this.txtTaskInfo02.TabIndex = 1;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(11, 24);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(59, 12);
            this.label44.TabIndex = 22;
            this.label44.Text = "其它信息1";
            // 
            // txtTaskInfo01
            // 
            this.txtTaskInfo01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTaskInfo01.Location = new System.Drawing.Point(70, 20);
            this.txtTaskInfo01.Name = "txtTaskInfo01";
            this.txtTaskInfo01.Size = new System.Drawing.Size(122, 21);
            this.txtTaskInfo01.TabIndex = 0;
            // 
            // frmTitleSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 409);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmTitleSetting";
            this.Text = "标题设置";
            this.Load += new System.EventHandler(this.frmTitleSetting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTitleSetting_KeyDown);
            this.tabControl1.ResumeLayout(false);
            this.pageCustomer.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pageMachine.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.pageArticle.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.pageTechnician.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.pageTask.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
