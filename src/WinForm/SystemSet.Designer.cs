namespace EVVIZO.WinForm
{
    partial class SystemSet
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
            this.chbBirthTip = new System.Windows.Forms.CheckBox();
            this.chbBirthAdvance = new System.Windows.Forms.CheckBox();
            this.chbFestival = new System.Windows.Forms.CheckBox();
            this.chbBalance = new System.Windows.Forms.CheckBox();
            this.chbCustom = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudBalanceNum = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudBalanceNum)).BeginInit();
            this.SuspendLayout();
            // 
            // chbBirthTip
            // 
            this.chbBirthTip.AutoSize = true;
            this.chbBirthTip.Location = new System.Drawing.Point(20, 15);
            this.chbBirthTip.Name = "chbBirthTip";
            this.chbBirthTip.Text = "生日当天提醒";
            // 
            // chbBirthAdvance
            // 
            this.chbBirthAdvance.AutoSize = true;
            this.chbBirthAdvance.Location = new System.Drawing.Point(20, 43);
            this.chbBirthAdvance.Name = "chbBirthAdvance";
            this.chbBirthAdvance.Text = "生日提前一天提醒";
            // 
            // chbFestival
            // 
            this.chbFestival.AutoSize = true;
            this.chbFestival.Location = new System.Drawing.Point(20, 71);
            this.chbFestival.Name = "chbFestival";
            this.chbFestival.Text = "节日提醒";
            // 
            // chbBalance
            // 
            this.chbBalance.AutoSize = true;
            this.chbBalance.Location = new System.Drawing.Point(20, 99);
            this.chbBalance.Name = "chbBalance";
            this.chbBalance.Text = "余额不足提醒";
            // 
            // chbCustom
            // 
            this.chbCustom.AutoSize = true;
            this.chbCustom.Location = new System.Drawing.Point(20, 127);
            this.chbCustom.Name = "chbCustom";
            this.chbCustom.Text = "自定义字段提醒";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(38, 158);
            this.label1.Name = "label1";
            this.label1.Text = "彩信余额低于";
            // 
            // nudBalanceNum
            // 
            this.nudBalanceNum.Location = new System.Drawing.Point(120, 155);
            this.nudBalanceNum.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.nudBalanceNum.Name = "nudBalanceNum";
            this.nudBalanceNum.Size = new System.Drawing.Size(60, 21);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(185, 158);
            this.label2.Name = "label2";
            this.label2.Text = "条时提醒";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(95, 227);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 25);
            this.btnOK.Text = "保存";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(180, 227);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SystemSet
            // 
            this.ClientSize = new System.Drawing.Size(280, 267);
            this.Controls.Add(this.chbBirthTip);
            this.Controls.Add(this.chbBirthAdvance);
            this.Controls.Add(this.chbFestival);
            this.Controls.Add(this.chbBalance);
            this.Controls.Add(this.chbCustom);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudBalanceNum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SystemSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统设置";
            ((System.ComponentModel.ISupportInitialize)(this.nudBalanceNum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chbBirthTip;
        private System.Windows.Forms.CheckBox chbBirthAdvance;
        private System.Windows.Forms.CheckBox chbFestival;
        private System.Windows.Forms.CheckBox chbBalance;
        private System.Windows.Forms.CheckBox chbCustom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudBalanceNum;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
