/*
 * Dialog that reads an office code from one text box and, on the button or Enter, saves it
 * Base64-encoded to a registry value and closes.
 */
using System;
using System.Windows.Forms;
using sabt.DAL;
using sabt.Helpers;

namespace sabt
{
    /// <summary>
    /// Asks for the office code and stores it, Base64, in the registry; Program then reads and
    /// validates it again.
    /// </summary>
    public class UniqueCodeInsert : Form
    {
        private Label label1;
        private TextBox txtUCode;
        private DevExpress.XtraEditors.SimpleButton btnOk;

        public UniqueCodeInsert()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Only blank input is rejected here: whitespace-only text counts as blank, and no
            // other format check is made.
            if (string.IsNullOrEmpty(txtUCode.Text.Trim()))
            {
                Messaging.Warn("کد یونیک دفتر اسناد وارد نشده است");
                txtUCode.Focus();
                return;
            }
            // The trimmed text is what gets encoded and stored.
            sabt.Helpers.Registry.UpdateRegKey(@params.Registry_EncryptedUCodeKeyName, Base64Convertor.ToBase64(txtUCode.Text.Trim()));
            Close();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtUCode = new System.Windows.Forms.TextBox();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(250, 22);
            this.label1.Name = "label1";
            this.label1.Text = "کد یونیک دفتر :";
            // 
            // txtUCode
            // 
            this.txtUCode.Location = new System.Drawing.Point(20, 19);
            this.txtUCode.Name = "txtUCode";
            this.txtUCode.Size = new System.Drawing.Size(220, 23);
            this.txtUCode.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnOk.Location = new System.Drawing.Point(20, 58);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 28);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "ثبت";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // UniqueCodeInsert
            // 
            this.AcceptButton = this.btnOk;
            this.ClientSize = new System.Drawing.Size(360, 100);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtUCode);
            this.Controls.Add(this.btnOk);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "UniqueCodeInsert";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ثبت کد دفتر";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
