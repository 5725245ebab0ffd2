/*
 * A toolbar control holding seven fixed-size buttons: query, new, save, delete, print, previous
 * and next. Any click is reported through the single ButtonClick event, tagged with a ButtonType.
 * InitializeComponent builds and wires the buttons in the constructor. Callers may then hide or
 * disable buttons. On Load, the visible buttons are packed left to right and, if the control is
 * not docked, the control is sized to fit them. Because packing happens only once, a button hidden
 * after Load leaves a gap.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pelriRen
{
    /// <summary>
    /// 标准按钮组
    /// </summary>
    public class MyButtons : UserControl
    {
        /// <summary>
        /// 按钮类型
        /// </summary>
        public enum ButtonType
        {
            /// <summary>
            /// The numeric values match neither the layout order nor the image indices. Each method
            /// below maps a value to its button by explicit comparison.
            /// </summary>
            Query = 0,
            Save = 1,
            New = 2,
            Delete = 3,
            Previous = 4,
            Print = 5,
            Next = 6
        };

        /// <summary>
        /// 定义一个按钮单击事件委托
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="buttonType"></param>
        public delegate void ButtonClickEvent(object sender, ButtonType buttonType);

        /// <summary>
        /// 按钮单击事件
        /// </summary>
        public event ButtonClickEvent ButtonClick;

        /// <summary>
        /// Holds five icons loaded from the embedded resources. Previous and next show text instead
        /// of an image.
        /// </summary>
        private ImageList imageList1;
        private ToolTip toolTip1;
        private Button btnPrint;
        private Button btnNext;
        private Button btnPrev;
        private Button btnSave;
        private Button btnNew;
        private Button btnQuery;
        private Button btnDel;

        /// <summary>
        /// Owns the image list and the tooltip, so that Dispose can release both.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public MyButtons()
        {
            // Every button field stays null until this runs, so the other methods depend on it.
            InitializeComponent();
        }

        /// <summary>
        /// 永久隐藏某个按钮
        /// </summary>
        /// <param name="button">按钮类型</param>
        public void SetButtonInvisible(ButtonType button)
        {
            // A value outside the seven members matches no branch and changes nothing. No method
            // here shows a button again. Call this before Load so the packing can close the gap.
            if (button == ButtonType.Delete)
                btnDel.Visible = false;
            else if (button == ButtonType.New)
                btnNew.Visible = false;
            else if (button == ButtonType.Next)
                btnNext.Visible = false;
            else if (button == ButtonType.Previous)
                btnPrev.Visible = false;
            else if (button==ButtonType.Print)
                btnPrint.Visible = false;
            else if (button == ButtonType.Query)
                btnQuery.Visible = false;
            else if (button == ButtonType.Save)
                btnSave.Visible = false;
        }

        /// <summary>
        /// 禁用某个按钮
        /// </summary>
        /// <param name="button">按钮类型</param>
        public void SetButtonDisable(ButtonType button)
        {
            // Uses the same mapping as SetButtonInvisible. A disabled button stays visible and
            // keeps its slot in the Load layout.
            if (button == ButtonType.Delete)
                btnDel.Enabled = false;
            else if (button == ButtonType.New)
                btnNew.Enabled = false;
            else if (button == ButtonType.Next)
                btnNext.Enabled = false;
            else if (button == ButtonType.Previous)
                btnPrev.Enabled = false;
            else if (button == ButtonType.Print)
                btnPrint.Enabled = false;
            else if (button == ButtonType.Query)
                btnQuery.Enabled = false;
            else if (button == ButtonType.Save)
                btnSave.Enabled = false;
        }

        /// <summary>
        /// 按钮组初始化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyButtons_Load(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(btnSave, "保存(F12)");
            toolTip1.SetToolTip(btnQuery, "查询(F3)");
            toolTip1.SetToolTip(btnNew, "新建(F8)");
            toolTip1.SetToolTip(btnDel, "删除(F11)");
            toolTip1.SetToolTip(btnPrev, "前一条");
            toolTip1.SetToolTip(btnNext, "后一条");
            toolTip1.SetToolTip(btnPrint, "打印(F9)");

            // Trace with all seven visible, each 28 wide: Query 1, New 30, Save 59, Del 88, Print
            // 117, Prev 146, Next 175, ending with position 204. If New is hidden, Save moves to
            // 30 and everything after it shifts left by 29.
            int position = 1;
            if (btnQuery.Visible)
            {
                btnQuery.Left = position;
                position = btnQuery.Left + btnQuery.Width + 1;
            }
            if (btnNew.Visible)
            {
                btnNew.Left = position;
                position = btnNew.Left + btnNew.Width + 1;
            }
            if (btnSave.Visible)
            {
                btnSave.Left = position;
                position = btnSave.Left + btnSave.Width + 1;
            }
            if (btnDel.Visible)
            {
                btnDel.Left = position;
                position = btnDel.Left + btnDel.Width + 1;
            }
            if (btnPrint.Visible)
            {
                btnPrint.Left = position;
                position = btnPrint.Left + btnPrint.Width + 1;
            }
            if (btnPrev.Visible)
            {
                btnPrev.Left = position;
                position = btnPrev.Left + btnPrev.Width + 1;
            }
            if (btnNext.Visible)
            {
                btnNext.Left = position;
                position = btnNext.Left + btnNext.Width + 1;
            }
            // A docked control takes its size from its parent, so it is resized only when
            // undocked. With all buttons visible this gives width 206.
            if (this.Dock == DockStyle.None)
            {
                this.Width = position + 2;
                // Uses the query button's height even if that button is hidden. All buttons are 25
                // high, so the result is 29.
                this.Height = btnQuery.Height + 4;
            }
        }

        /// <summary>
        /// 查询按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuery_Click(object sender, EventArgs e)
        {
            // Without the null check, a click with no subscriber would throw. The sender passed on
            // is this control, not the button itself.
            if (ButtonClick!=null)
                ButtonClick(this, ButtonType.Query);
        }

        /// <summary>
        /// 新建按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (ButtonClick != null)
                ButtonClick(this, ButtonType.New);
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (ButtonClick != null)
                ButtonClick(this, ButtonType.Save);
        }

        /// <summary>
        /// 删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            if (ButtonClick != null)
                ButtonClick(this, ButtonType.Delete);
        }

        /// <summary>
        /// 打印按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (ButtonClick != null)
                ButtonClick(this, ButtonType.Print);
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (ButtonClick != null)
                ButtonClick(this, ButtonType.Previous);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (ButtonClick != null)
                ButtonClick(this, ButtonType.Next);
        }

        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Buttons are not in components. They are children in Controls and are left to
            // base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Location values set here are replaced by the packing in MyButtons_Load. TabStop is
        /// false on every button, so none of them can be reached with the Tab key.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MyButtons));
            this.imageList1 = new ImageList(this.components);
            this.toolTip1 = new ToolTip(this.components);
            this.btnPrint = new Button();
            this.btnNext = new Button();
            this.btnPrev = new Button();
            this.btnSave = new Button();
            this.btnNew = new Button();
            this.btnQuery = new Button();
            this.btnDel = new Button();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "zhcx.ico");
            this.imageList1.Images.SetKeyName(1, "new.ico");
            this.imageList1.Images.SetKeyName(2, "Save.ico");
            this.imageList1.Images.SetKeyName(3, "print.ico");
            this.imageList1.Images.SetKeyName(4, "delete.ico");
            // 
            // btnPrint
            // 
            this.btnPrint.FlatStyle = FlatStyle.Popup;
            this.btnPrint.ImageIndex = 3;
            this.btnPrint.ImageList = this.imageList1;
            this.btnPrint.Location = new Point(117, 1);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(28, 25);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.TabStop = false;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnNext
            // 
            this.btnNext.FlatStyle = FlatStyle.Popup;
            this.btnNext.Location = new Point(175, 1);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(28, 25);
            this.btnNext.TabIndex = 6;
            this.btnNext.TabStop = false;
            this.btnNext.Text = ">>";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            // 
            // btnPrev
            // 
            this.btnPrev.FlatStyle = FlatStyle.Popup;
            this.btnPrev.Location = new Point(146, 1);
            this.btnPrev.Name = "btnPrev";
            this.btnPrev.Size = new Size(28, 25);
            this.btnPrev.TabIndex = 5;
            this.btnPrev.TabStop = false;
            this.btnPrev.Text = "<<";
            this.btnPrev.UseVisualStyleBackColor = true;
            this.btnPrev.Click += new EventHandler(this.btnPrev_Click);
            // 
            // btnSave
            // 
            this.btnSave.FlatStyle = FlatStyle.Popup;
            this.btnSave.ImageIndex = 2;
            this.btnSave.ImageList = this.imageList1;
            this.btnSave.Location = new Point(59, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(28, 25);
            this.btnSave.TabIndex = 2;
            this.btnSave.TabStop = false;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnNew
            // 
            this.btnNew.FlatStyle = FlatStyle.Popup;
            this.btnNew.ImageIndex = 1;
            this.btnNew.ImageList = this.imageList1;
            this.btnNew.Location = new Point(30, 1);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(28, 25);
            this.btnNew.TabIndex = 1;
            this.btnNew.TabStop = false;
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.FlatStyle = FlatStyle.Popup;
            this.btnQuery.ImageIndex = 0;
            this.btnQuery.ImageList = this.imageList1;
            this.btnQuery.Location = new Point(1, 1);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new Size(28, 25);
            this.btnQuery.TabIndex = 0;
            this.btnQuery.TabStop = false;
            this.btnQuery.UseVisualStyleBackColor = true;
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            // 
            // btnDel
            // 
            this.btnDel.FlatStyle = FlatStyle.Popup;
            this.btnDel.ImageIndex = 4;
            this.btnDel.ImageList = this.imageList1;
            this.btnDel.Location = new Point(88, 1);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(28, 25);
            this.btnDel.TabIndex = 3;
            this.btnDel.TabStop = false;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            // 
            // MyButtons
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(this.btnDel);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrev);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnQuery);
            this.Name = "MyButtons";
            this.Size = new Size(205, 28);
            this.Load += new EventHandler(this.MyButtons_Load);
            this.ResumeLayout(false);
        }
    }
}
