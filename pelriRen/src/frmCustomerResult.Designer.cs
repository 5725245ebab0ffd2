namespace pelriRen
{
    partial class frmCustomerResult
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerResult));
            this.gridResult = new MyDataGridView();
            this.gridMachine = new MyDataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMachine)).BeginInit();
            this.SuspendLayout();
            // 
            // gridResult
            // 
            this.gridResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridResult.Location = new System.Drawing.Point(0, 0);
            this.gridResult.Name = "gridResult";
            this.gridResult.RowTemplate.Height = 23;
            this.gridResult.Size = new System.Drawing.Size(684, 268);
            this.gridResult.TabIndex = 1;
            this.gridResult.SelectionChanged += new System.EventHandler(this.gridResult_SelectionChanged);
            this.gridResult.DoubleClick += new System.EventHandler(this.gridResult_DoubleClick);
            // 
            // gridMachine
            // 
            this.gridMachine.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridMachine.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridMachine.Location = new System.Drawing.Point(0, 268);
            this.gridMachine.Name = "gridMachine";
            this.gridMachine.RowTemplate.Height = 23;
            this.gridMachine.Size = new System.Drawing.Size(684, 219);
            this.gridMachine.TabIndex = 2;
            this.gridMachine.DoubleClick += new System.EventHandler(this.gridMachine_DoubleClick);
            // 
            // frmCustomerResult
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 487);
            this.Controls.Add(this.gridResult);
            this.Controls.Add(this.gridMachine);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCustomerResult";
            this.Text = "选择客户";
            this.Load += new System.EventHandler(this.frmCustomerResult_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCustomerResult_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.gridResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMachine)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MyDataGridView gridResult;
        private MyDataGridView gridMachine;
    }
}
