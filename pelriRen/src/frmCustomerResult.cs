/*
 * A customer picker dialog. The caller passes a customer table to SetDataSource, shows the form,
 * and on a Yes result reads the choice back. It reads it with GetSelectedCustomer, or with
 * GetSelectedMachine when SelectedMachine is true. In machine mode, each change of the selected
 * customer row loads that customer's machines into the lower grid. A double-click on either grid
 * sets the dialog result and records which grid was used. Escape sets the result to No.
 */
using System;
using System.Data;
using System.Windows.Forms;
using dorteRen.DataContract;

namespace pelriRen
{
    public partial class frmCustomerResult : Form
    {
        /// <summary>
        /// Tells the caller which getter matches the choice. A machine-grid double-click sets it to
        /// true and a customer-grid double-click sets it to false.
        /// </summary>
        public bool SelectedMachine
        {
            get { return selectedMachine; }
            set { selectedMachine = value; }
        }

        /// <summary>
        /// Only the two-argument SetDataSource sets this. Load reads it to choose between setting
        /// up the machine grid and taking the one-row shortcut.
        /// </summary>
        private bool machineMode = false;
        private bool selectedMachine = false;

        public frmCustomerResult()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Leaves machineMode false, so the machine grid stays hidden and a single-row result is
        /// accepted on load.
        /// </summary>
        public void SetDataSource(DataTable datatable)
        {
            gridResult.DataSource = datatable;
            gridMachine.Visible = false;
        }

        /// <summary>
        /// Must be called before the form loads, because Load configures the grids from
        /// machineMode.
        /// </summary>
        public void SetDataSource(DataTable datatable,bool machineOption)
        {
            gridResult.DataSource = datatable;
            machineMode = machineOption;
            if (!machineMode)
                gridMachine.Visible = false;
        }

        private void frmCustomerResult_Load(object sender, EventArgs e)
        {
            gridResult.SetColumns(GridColumnList.QueryResultCustomerColumns());
            gridResult.InitMyLayout(true);

            // Selecting a row up front gives the getters a row to read even if the user never
            // clicks.
            gridResult.SelectFirstRow();

            if (machineMode)
            {
                gridMachine.SetColumns(GridColumnList.QueryResultMachineColumns());
                gridMachine.InitMyLayout(true);
            }
            else
            {
                // With exactly one customer there is nothing to choose, so setting DialogResult to
                // Yes during Load accepts that row at once. For example, a search that matches one
                // customer returns Yes, and GetSelectedCustomer reads that row.
                if (gridResult.Rows.Count == 1)
                {
                    gridResult.SelectFirstRow();
                    this.DialogResult = DialogResult.Yes;
                }
            }
        }

        /// <summary>
        /// With no selected row this returns a new contract with no fields assigned. Null cells
        /// become empty strings, but obj_no must hold GUID text because Guid.Parse throws
        /// otherwise.
        /// </summary>
        public CustomerDataContract GetSelectedCustomer()
        {
            CustomerDataContract cdc = new CustomerDataContract();

            if (gridResult.SelectedRows.Count > 0)
            {
                cdc.CustomerGuid = Guid.Parse(PublicFunction.ConvertToString(gridResult.SelectedRows[0].Cells["obj_no"].Value,""));
                cdc.CustomerNo = PublicFunction.ConvertToString(gridResult.SelectedRows[0].Cells["customer_no"].Value,"");
                cdc.CustomerName = PublicFunction.ConvertToString(gridResult.SelectedRows[0].Cells["customer_name"].Value,"");
                cdc.Contact = PublicFunction.ConvertToString(gridResult.SelectedRows[0].Cells["contact"].Value,"");
                cdc.Phone = PublicFunction.ConvertToString(gridResult.SelectedRows[0].Cells["phone"].Value, "");
                cdc.Mobile = PublicFunction.ConvertToString(gridResult.SelectedRows[0].Cells["mobile"].Value, "");
                cdc.Fax = PublicFunction.ConvertToString(gridResult.SelectedRows[0].Cells["fax"].Value, "");
                cdc.Address = PublicFunction.ConvertToString(gridResult.SelectedRows[0].Cells["address"].Value, "");
                cdc.Area = PublicFunction.ConvertToString(gridResult.SelectedRows[0].Cells["area"].Value, "");
                cdc.Information = PublicFunction.ConvertToString(gridResult.SelectedRows[0].Cells["information"].Value, "");
            }

            return cdc;
        }

        /// <summary>
        /// Marks that a customer, not a machine, was chosen. The result is Yes only when a row is
        /// selected.
        /// </summary>
        private void gridResult_DoubleClick(object sender, EventArgs e)
        {
            this.selectedMachine = false;

            if (gridResult.SelectedRows.Count > 0)
                this.DialogResult = DialogResult.Yes;
            else
                this.DialogResult = DialogResult.No;
        }

        private void frmCustomerResult_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.No;
            }
        }

        private void gridResult_SelectionChanged(object sender, EventArgs e)
        {
            // Machines are reloaded only while the machine grid is shown. The selected row's
            // obj_no serves as the customer key.
            if (gridMachine.Visible && gridResult.SelectedRows.Count > 0)
            {
                Guid customerGuid = Guid.Parse(gridResult.SelectedRows[0].Cells["obj_no"].Value.ToString());

                LoadCustomerMachine(customerGuid);
            }
        }

        private void gridMachine_DoubleClick(object sender, EventArgs e)
        {
            this.selectedMachine = true;

            if (gridMachine.SelectedRows.Count > 0)
                this.DialogResult = DialogResult.Yes;
            else
                this.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Queries CustomerManager for the machines of the given customer and shows the first table
        /// returned. Guid.Empty clears the grid. A null or table-less result leaves the previous
        /// rows in place.
        /// </summary>
        private void LoadCustomerMachine(Guid customerGuid)
        {
            if (customerGuid != Guid.Empty)
            {
                dorteRen.veldavel.CustomerManager cm = new dorteRen.veldavel.CustomerManager();
                CustomerDataContract cdc = new CustomerDataContract();
                cdc.CustomerGuid = customerGuid;
                DataSet ds = cm.GetCustomerMachine(cdc);
                if (ds != null && ds.Tables.Count > 0)
                    gridMachine.DataSource = ds.Tables[0];
            }
            else
                gridMachine.DataSource = null;
        }

        /// <summary>
        /// Needs a selected machine row. The customer Guid, number and name come from the customer
        /// grid's selection, while the contact fields come from the machine row. Empty obj_no
        /// values fall back to Guid.Empty.
        /// </summary>
        public MachineDataContract GetSelectedMachine()
        { 
            MachineDataContract mdc = new MachineDataContract();

            mdc.MachineGuid = PublicFunction.ConvertToGuid(gridMachine.SelectedRows[0].Cells["obj_no"].Value,Guid.Empty);
            mdc.MachineNo = gridMachine.SelectedRows[0].Cells["machine_no"].Value.ToString();
            mdc.ModelType = gridMachine.SelectedRows[0].Cells["model_type"].Value.ToString();

            if (gridResult.SelectedRows.Count > 0)
            {
                mdc.CustomerGuid = PublicFunction.ConvertToGuid(gridResult.SelectedRows[0].Cells["obj_no"].Value, Guid.Empty);
                mdc.CustomerNo = gridResult.SelectedRows[0].Cells["customer_no"].Value.ToString();
                mdc.CustomerName = gridResult.SelectedRows[0].Cells["customer_name"].Value.ToString();
            }
            mdc.Contact = PublicFunction.ConvertToString(gridMachine.SelectedRows[0].Cells["contact"].Value, "");
            mdc.Phone = PublicFunction.ConvertToString(gridMachine.SelectedRows[0].Cells["phone"].Value, "");
            mdc.Mobile = PublicFunction.ConvertToString(gridMachine.SelectedRows[0].Cells["mobile"].Value, "");
            mdc.Fax = PublicFunction.ConvertToString(gridMachine.SelectedRows[0].Cells["fax"].Value, "");
            mdc.Address = PublicFunction.ConvertToString(gridMachine.SelectedRows[0].Cells["address"].Value, "");
            mdc.Area = PublicFunction.ConvertToString(gridMachine.SelectedRows[0].Cells["area"].Value, "");
            mdc.Information = PublicFunction.ConvertToString(gridMachine.SelectedRows[0].Cells["information"].Value, "");
            mdc.CustomerInformation = PublicFunction.ConvertToString(gridMachine.SelectedRows[0].Cells["customer_information"].Value, "");
            
            return mdc;
        }
    }
}
