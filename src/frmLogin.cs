/*
 * Login dialog: on OK it decodes the office code from the registry into globals, runs three update
 * steps, reads the parameters row and checks the typed credentials, then copies the office
 * settings into globals and opens the main window.
 */
using System;
using System.Windows.Forms;
using sabt.DAL;
using sabt.Helpers;

namespace sabt
{
    /// <summary>
    /// Checks the user name and password against tblParams after the data file's upgrade steps,
    /// loads the office settings into globals and opens the main window.
    /// </summary>
    public class frmLogin : Form
    {
        private Label label1;
        private Label label2;
        private TextBox txtUserName;
        private TextBox txtPassword;
        private DevExpress.XtraEditors.SimpleButton btnOk;

        public frmLogin()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            paramsTBL row;
            // Any exception from the registry read, the update calls or readParams goes to
            // ExceptionHelpers.Handle, and the click ends with the dialog still open.
            try
            {
                globals.__uCode = Base64Convertor.FromBase64(sabt.Helpers.Registry.GetKeyValue(@params.Registry_EncryptedUCodeKeyName));
                @params.updateTables1();
                @params.updateTables2();
                @params.updateTables3();
                row = @params.readParams();
            }
            catch (Exception ex)
            {
                ExceptionHelpers.Handle(ex);
                return;
            }
            // Exact, case-sensitive comparison; on a mismatch the user name is kept and focus
            // moves to the password box.
            if (row.userName != txtUserName.Text || row.password != txtPassword.Text)
            {
                Messaging.Warn("نام کاربری یا کلمه عبور اشتباه است");
                txtPassword.Focus();
                return;
            }
            globals.__officer = row.officer;
            globals.__connectionType = row.connectionType;
            globals.__port = row.port;
            globals.__delayTime = row.delayTime;
            // Any nonzero hasLog turns logging on.
            globals.__hasLog = row.hasLog != 0;

            frmMain main = new frmMain();
            // This form stays hidden while the main window runs, and closing the main window
            // closes it too.
            main.FormClosed += delegate { Close(); };
            Hide();
            main.Show();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(230, 22);
            this.label1.Name = "label1";
            this.label1.Text = "نام کاربری :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(230, 57);
            this.label2.Name = "label2";
            this.label2.Text = "کلمه عبور :";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(20, 19);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(200, 23);
            this.txtUserName.TabIndex = 0;
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(20, 54);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(200, 23);
            this.txtPassword.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnOk.Location = new System.Drawing.Point(20, 92);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 28);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "ورود";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmLogin
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(330, 135);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmLogin";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ورود به سیستم";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
