namespace EVVIZO.WinForm
{
    partial class 自定义字段提醒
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
            this.label1 = new System.Windows.Forms.Label();
            this.cmbField = new System.Windows.Forms.ComboBox();
            this.chbIgnoreYear = new System.Windows.Forms.CheckBox();
            this.chbIgnoreMonth = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.chbViewForm = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Text = "日期字段：";
            // 
            // cmbField
            // 
            this.cmbField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbField.Location = new System.Drawing.Point(95, 17);
            this.cmbField.Name = "cmbField";
            this.cmbField.Size = new System.Drawing.Size(200, 20);
            this.cmbField.TabIndex = 0;
            // 
            // chbIgnoreYear
            // 
            this.chbIgnoreYear.AutoSize = true;
            this.chbIgnoreYear.Checked = true;
            this.chbIgnoreYear.Location = new System.Drawing.Point(95, 50);
            this.chbIgnoreYear.Name = "chbIgnoreYear";
            this.chbIgnoreYear.TabIndex = 1;
            this.chbIgnoreYear.Text = "忽略年份";
            // 
            // chbIgnoreMonth
            // 
            this.chbIgnoreMonth.AutoSize = true;
            this.chbIgnoreMonth.Location = new System.Drawing.Point(200, 50);
            this.chbIgnoreMonth.Name = "chbIgnoreMonth";
            this.chbIgnoreMonth.TabIndex = 2;
            this.chbIgnoreMonth.Text = "忽略月份";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(20, 85);
            this.label2.Name = "label2";
            this.label2.Text = "提醒内容：";
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(95, 82);
            this.txtContent.Multiline = true;
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(200, 70);
            this.txtContent.TabIndex = 3;
            // 
            // chbViewForm
            // 
            this.chbViewForm.AutoSize = true;
            this.chbViewForm.Checked = true;
            this.chbViewForm.Location = new System.Drawing.Point(95, 162);
            this.chbViewForm.Name = "chbViewForm";
            this.chbViewForm.TabIndex = 4;
            this.chbViewForm.Text = "点击提醒时发送彩信";
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(125, 195);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 5;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(220, 195);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 自定义字段提醒
            // 
            this.ClientSize = new System.Drawing.Size(320, 235);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbField);
            this.Controls.Add(this.chbIgnoreYear);
            this.Controls.Add(this.chbIgnoreMonth);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.chbViewForm);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "自定义字段提醒";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加自定义提醒";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbField;
        private System.Windows.Forms.CheckBox chbIgnoreYear;
        private System.Windows.Forms.CheckBox chbIgnoreMonth;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtContent;
        private System.Windows.Forms.CheckBox chbViewForm;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
