namespace EVVIZO.WinForm
{
    partial class FormCSharpWinDemo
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
            this.picShow = new System.Windows.Forms.PictureBox();
            this.lblSize = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nudKB = new System.Windows.Forms.NumericUpDown();
            this.btnCompress = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.picShow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKB)).BeginInit();
            this.SuspendLayout();
            // 
            // picShow
            // 
            this.picShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picShow.Location = new System.Drawing.Point(12, 12);
            this.picShow.Name = "picShow";
            this.picShow.Size = new System.Drawing.Size(400, 300);
            this.picShow.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(12, 322);
            this.lblSize.Name = "lblSize";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 352);
            this.label1.Name = "label1";
            this.label1.Text = "压缩到不超过(KB)：";
            // 
            // nudKB
            // 
            this.nudKB.Location = new System.Drawing.Point(130, 349);
            this.nudKB.Maximum = new decimal(new int[] { 300, 0, 0, 0 });
            this.nudKB.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.nudKB.Name = "nudKB";
            this.nudKB.Size = new System.Drawing.Size(60, 21);
            this.nudKB.Value = new decimal(new int[] { 40, 0, 0, 0 });
            // 
            // btnCompress
            // 
            this.btnCompress.Location = new System.Drawing.Point(256, 346);
            this.btnCompress.Name = "btnCompress";
            this.btnCompress.Size = new System.Drawing.Size(75, 25);
            this.btnCompress.Text = "压缩";
            this.btnCompress.Click += new System.EventHandler(this.btnCompress_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(337, 346);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FormCSharpWinDemo
            // 
            this.ClientSize = new System.Drawing.Size(425, 385);
            this.Controls.Add(this.picShow);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudKB);
            this.Controls.Add(this.btnCompress);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormCSharpWinDemo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "图片处理";
            ((System.ComponentModel.ISupportInitialize)(this.picShow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudKB)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox picShow;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudKB;
        private System.Windows.Forms.Button btnCompress;
        private System.Windows.Forms.Button btnClose;
    }
}
