/*
 * Maximized MDI container with a four-item menu: payment and transaction list each open a new
 * non-modal child window on every click, sync opens modally, and exit closes this window.
 */
using System;
using System.Windows.Forms;

namespace sabt
{
    /// <summary>
    /// The main window: an MDI parent whose menu opens the program's screens.
    /// </summary>
    public class frmMain : Form
    {
        private MenuStrip menuStrip1;

        public frmMain()
        {
            InitializeComponent();
        }

        private void mnuPayment_Click(object sender, EventArgs e)
        {
            new frmPayment { MdiParent = this }.Show();
        }

        private void mnuTrList_Click(object sender, EventArgs e)
        {
            new frmTrList { MdiParent = this }.Show();
        }

        private void mnuSyncData_Click(object sender, EventArgs e)
        {
            // With this form as owner, ShowDialog blocks the main window until the sync dialog
            // closes.
            new frmSyncData().ShowDialog(this);
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.Add("پرداخت", null, new System.EventHandler(this.mnuPayment_Click)).Name = "mnuPayment";
            this.menuStrip1.Items.Add("لیست تراکنش ها", null, new System.EventHandler(this.mnuTrList_Click)).Name = "mnuTrList";
            this.menuStrip1.Items.Add("مغایرت گیری با سامانه", null, new System.EventHandler(this.mnuSyncData_Click)).Name = "mnuSyncData";
            this.menuStrip1.Items.Add("خروج", null, new System.EventHandler(this.mnuExit_Click)).Name = "mnuExit";
            this.menuStrip1.Name = "menuStrip1";
            // 
            // frmMain
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "سامانه پرداخت دفتر اسناد رسمی";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
