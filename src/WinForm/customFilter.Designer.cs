namespace EVVIZO.WinForm
{
    partial class customFilter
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
            this.chbRepeat = new System.Windows.Forms.CheckBox();
            this.chbIllegal = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // chbRepeat
            // 
            this.chbRepeat.AutoSize = true;
            this.chbRepeat.Checked = true;
            this.chbRepeat.Location = new System.Drawing.Point(30, 25);
            this.chbRepeat.Name = "chbRepeat";
            this.chbRepeat.TabIndex = 0;
            this.chbRepeat.Text = "过滤手机号码重复的联系人";
            // 
            // chbIllegal
            // 
            this.chbIllegal.AutoSize = true;
            this.chbIllegal.Checked = true;
            this.chbIllegal.Location = new System.Drawing.Point(30, 55);
            this.chbIllegal.Name = "chbIllegal";
            this.chbIllegal.TabIndex = 1;
            this.chbIllegal.Text = "过滤手机号码不正确的联系人";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(95, 95);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "过滤";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(190, 95);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // customFilter
            // 
            this.ClientSize = new System.Drawing.Size(290, 140);
            this.Controls.Add(this.chbRepeat);
            this.Controls.Add(this.chbIllegal);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "customFilter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "过滤";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chbRepeat;
        private System.Windows.Forms.CheckBox chbIllegal;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClose;
    }
}
