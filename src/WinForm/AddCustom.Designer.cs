namespace EVVIZO.WinForm
{
    partial class AddCustom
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
            this.tableFields = new System.Windows.Forms.TableLayoutPanel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tableFields
            // 
            this.tableFields.AutoScroll = true;
            this.tableFields.ColumnCount = 4;
            this.tableFields.Location = new System.Drawing.Point(12, 12);
            this.tableFields.Name = "tableFields";
            this.tableFields.Size = new System.Drawing.Size(600, 360);
            this.tableFields.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(440, 385);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 25);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(535, 385);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // AddCustom
            // 
            this.ClientSize = new System.Drawing.Size(625, 425);
            this.Controls.Add(this.tableFields);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddCustom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "添加联系人";
            this.Load += new System.EventHandler(this.AddCustom_Load);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableFields;
        public System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
    }
}
