namespace EVVIZO.WinForm
{
    partial class DBManager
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

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageBackup = new System.Windows.Forms.TabPage();
            this.tabPageRestore = new System.Windows.Forms.TabPage();
            this.txtBackup = new System.Windows.Forms.TextBox();
            this.btnBackupBrowse = new System.Windows.Forms.Button();
            this.btnBackup = new System.Windows.Forms.Button();
            this.txtRestore = new System.Windows.Forms.TextBox();
            this.btnRestoreBrowse = new System.Windows.Forms.Button();
            this.btnRestore = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPageBackup.SuspendLayout();
            this.tabPageRestore.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageBackup);
            this.tabControl1.Controls.Add(this.tabPageRestore);
            this.tabControl1.Location = new System.Drawing.Point(12, 12);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(400, 130);
            // 
            // tabPageBackup
            // 
            this.tabPageBackup.Controls.Add(this.txtBackup);
            this.tabPageBackup.Controls.Add(this.btnBackupBrowse);
            this.tabPageBackup.Controls.Add(this.btnBackup);
            this.tabPageBackup.Name = "tabPageBackup";
            this.tabPageBackup.Text = "数据库备份";
            // 
            // txtBackup
            // 
            this.txtBackup.Location = new System.Drawing.Point(12, 20);
            this.txtBackup.Name = "txtBackup";
            this.txtBackup.ReadOnly = true;
            this.txtBackup.Size = new System.Drawing.Size(280, 21);
            // 
            // btnBackupBrowse
            // 
            this.btnBackupBrowse.Location = new System.Drawing.Point(300, 18);
            this.btnBackupBrowse.Name = "btnBackupBrowse";
            this.btnBackupBrowse.Size = new System.Drawing.Size(75, 25);
            this.btnBackupBrowse.Text = "浏览...";
            this.btnBackupBrowse.Click += new System.EventHandler(this.btnBackupBrowse_Click);
            // 
            // btnBackup
            // 
            this.btnBackup.Location = new System.Drawing.Point(300, 60);
            this.btnBackup.Name = "btnBackup";
            this.btnBackup.Size = new System.Drawing.Size(75, 25);
            this.btnBackup.Text = "备份";
            this.btnBackup.Click += new System.EventHandler(this.btnBackup_Click);
            // 
            // tabPageRestore
            // 
            this.tabPageRestore.Controls.Add(this.txtRestore);
            this.tabPageRestore.Controls.Add(this.btnRestoreBrowse);
            this.tabPageRestore.Controls.Add(this.btnRestore);
            this.tabPageRestore.Name = "tabPageRestore";
            this.tabPageRestore.Text = "数据库还原";
            // 
            // txtRestore
            // 
            this.txtRestore.Location = new System.Drawing.Point(12, 20);
            this.txtRestore.Name = "txtRestore";
            this.txtRestore.ReadOnly = true;
            this.txtRestore.Size = new System.Drawing.Size(280, 21);
            // 
            // btnRestoreBrowse
            // 
            this.btnRestoreBrowse.Location = new System.Drawing.Point(300, 18);
            this.btnRestoreBrowse.Name = "btnRestoreBrowse";
            this.btnRestoreBrowse.Size = new System.Drawing.Size(75, 25);
            this.btnRestoreBrowse.Text = "浏览...";
            this.btnRestoreBrowse.Click += new System.EventHandler(this.btnRestoreBrowse_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Location = new System.Drawing.Point(300, 60);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(75, 25);
            this.btnRestore.Text = "还原";
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // DBManager
            // 
            this.ClientSize = new System.Drawing.Size(425, 155);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DBManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据库管理";
            this.tabPageRestore.ResumeLayout(false);
            this.tabPageRestore.PerformLayout();
            this.tabPageBackup.ResumeLayout(false);
            this.tabPageBackup.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.TabControl tabControl1;
        public System.Windows.Forms.TabPage tabPageBackup;
        public System.Windows.Forms.TabPage tabPageRestore;
        private System.Windows.Forms.TextBox txtBackup;
        private System.Windows.Forms.Button btnBackupBrowse;
        private System.Windows.Forms.Button btnBackup;
        private System.Windows.Forms.TextBox txtRestore;
        private System.Windows.Forms.Button btnRestoreBrowse;
        private System.Windows.Forms.Button btnRestore;
    }
}
