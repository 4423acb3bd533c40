namespace EVVIZO.WinForm
{
    partial class ExcelColSelect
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
            this.chkTitle = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbWorkSheet = new System.Windows.Forms.ComboBox();
            this.dgvCol = new System.Windows.Forms.DataGridView();
            this.ColumnSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnMobile = new System.Windows.Forms.Button();
            this.btnName = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCol)).BeginInit();
            this.SuspendLayout();
            // 
            // chkTitle
            // 
            this.chkTitle.AutoSize = true;
            this.chkTitle.Checked = true;
            this.chkTitle.Location = new System.Drawing.Point(12, 12);
            this.chkTitle.Name = "chkTitle";
            this.chkTitle.Text = "第一行为标题行";
            this.chkTitle.CheckedChanged += new System.EventHandler(this.chkTitle_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(150, 14);
            this.label1.Name = "label1";
            this.label1.Text = "工作表：";
            // 
            // cmbWorkSheet
            // 
            this.cmbWorkSheet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWorkSheet.Location = new System.Drawing.Point(205, 10);
            this.cmbWorkSheet.Name = "cmbWorkSheet";
            this.cmbWorkSheet.Size = new System.Drawing.Size(140, 20);
            this.cmbWorkSheet.SelectedIndexChanged += new System.EventHandler(this.cmbWorkSheet_SelectedIndexChanged);
            // 
            // dgvCol
            // 
            this.dgvCol.AllowUserToAddRows = false;
            this.dgvCol.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.ColumnSelect, this.ColumnField });
            this.dgvCol.Location = new System.Drawing.Point(12, 40);
            this.dgvCol.Name = "dgvCol";
            this.dgvCol.RowHeadersVisible = false;
            this.dgvCol.Size = new System.Drawing.Size(333, 220);
            // 
            // ColumnSelect
            // 
            this.ColumnSelect.HeaderText = "选择";
            this.ColumnSelect.Name = "ColumnSelect";
            this.ColumnSelect.Width = 50;
            // 
            // ColumnField
            // 
            this.ColumnField.HeaderText = "号码列表标题";
            this.ColumnField.Name = "ColumnField";
            // 
            // btnMobile
            // 
            this.btnMobile.Location = new System.Drawing.Point(355, 40);
            this.btnMobile.Name = "btnMobile";
            this.btnMobile.Size = new System.Drawing.Size(100, 25);
            this.btnMobile.Text = "设为手机号码";
            this.btnMobile.Click += new System.EventHandler(this.btnMobile_Click);
            // 
            // btnName
            // 
            this.btnName.Location = new System.Drawing.Point(355, 72);
            this.btnName.Name = "btnName";
            this.btnName.Size = new System.Drawing.Size(100, 25);
            this.btnName.Text = "设为姓名";
            this.btnName.Click += new System.EventHandler(this.btnName_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(355, 203);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 25);
            this.btnOK.Text = "导入号码";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(355, 235);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ExcelColSelect
            // 
            this.ClientSize = new System.Drawing.Size(467, 272);
            this.Controls.Add(this.chkTitle);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbWorkSheet);
            this.Controls.Add(this.dgvCol);
            this.Controls.Add(this.btnMobile);
            this.Controls.Add(this.btnName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExcelColSelect";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "从Excel导入号码";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.ExcelColSelect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCol)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox chkTitle;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbWorkSheet;
        private System.Windows.Forms.DataGridView dgvCol;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnField;
        private System.Windows.Forms.Button btnMobile;
        private System.Windows.Forms.Button btnName;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClose;
    }
}
