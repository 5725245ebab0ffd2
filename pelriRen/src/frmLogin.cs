/*
 * Login dialog. btnLogin_Click sends the typed user number and password to
 * ixsaliaManager.UserLogin. On success it stores the user as AppSettings.LoginUser, with the name
 * taken from the result message, and closes with DialogResult.OK. Otherwise it shows an error,
 * clears the password and refocuses it. Enter and Escape reach login and cancel through
 * AcceptButton and CancelButton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using dorteRen.DataContract;
using dorteRen.veldavel;

namespace pelriRen
{
    /// <summary>
    /// 用户登录
    /// </summary>
    public class frmLogin : Form
    {
        private Label lblUser;
        private Label lblPassword;
        private MyTextBox txtUser;
        private MyTextBox txtPassword;
        private Button btnLogin;
        private Button btnCancel;

        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnLogin_Click(object sender, EventArgs e)
        {
            UserDataContract user = new UserDataContract { No = txtUser.Text, Password = txtPassword.Text };
            CallResultDataContract callResult = new ixsaliaManager().UserLogin(user);
            if (callResult.Reslut)
            {
                user.Name = callResult.ReslutMessage;
                AppSettings.LoginUser = user;
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("用户名或密码错误.", this.Text);
                txtPassword.Text = "";
                txtPassword.Focus();
            }
        }

        private void InitializeComponent()
        {
            this.lblUser = new Label { Text = "用户", Location = new Point(20, 23), AutoSize = true };
            this.txtUser = new MyTextBox { Name = "txtUser", Location = new Point(80, 20), Size = new Size(160, 21) };
            this.lblPassword = new Label { Text = "密码", Location = new Point(20, 53), AutoSize = true };
            this.txtPassword = new MyTextBox { Name = "txtPassword", Location = new Point(80, 50), Size = new Size(160, 21), PasswordChar = '*' };
            this.btnLogin = new Button { Name = "btnLogin", Text = "登录", Location = new Point(80, 88), Size = new Size(75, 23) };
            this.btnCancel = new Button { Name = "btnCancel", Text = "取消", Location = new Point(165, 88), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
            this.btnLogin.Click += new EventHandler(this.btnLogin_Click);
            this.AcceptButton = this.btnLogin;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(270, 130);
            this.Controls.AddRange(new Control[] { lblUser, txtUser, lblPassword, txtPassword, btnLogin, btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "用户登录 " + AppSettings.Version;
        }
    }
}
