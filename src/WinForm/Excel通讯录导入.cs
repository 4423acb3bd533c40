/*
 * Imports contacts from an Excel or WPS sheet into a chosen address-book group. Opening a file
 * lists its sheets in cmbSheetName. filldgv then lists the selected sheet's columns in the grid,
 * where a tick box and a contact field go with each column. The hidden cmbField is moved over the
 * current cell to pick that field. Import reads the group, header flag and sheet, reloads the
 * sheet's rows, and hands them with the grid mappings to ExcelImport.ImportNote. filePath, hdr and
 * binded are shared across the handlers, and binded gates filldgv until a file is open.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>通讯录导入</summary>
    public class Excel通讯录导入 : Form
    {
        #region 控件
        private System.Windows.Forms.ComboBox cmbGroup;
        private System.Windows.Forms.Label lblGroup;
        private System.Windows.Forms.CheckBox checkBoxTitle;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.OpenFileDialog openFileDialogExcel;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbSheetName;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnField;
        private System.Windows.Forms.Button btnOpenExcel;
        private System.Windows.Forms.Panel pnlSet;
        private System.Windows.Forms.Button btnImportNote;
        private System.Windows.Forms.ComboBox cmbField;
        #endregion
        
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ComboBox noteName = new System.Windows.Forms.ComboBox();
     
        public System.Data.DataSet datads;
        public System.Windows.Forms.DialogResult resultDialog;

        /// <summary>
        /// Set only when a file is chosen. filldgv and the import both read from it.
        /// </summary>
        string filePath;
        /// <summary>
        /// Either "Yes" or "No", recomputed from checkBoxTitle every time it is used.
        /// </summary>
        string hdr;
        bool binded;

        /// <summary>
        /// Holds the column table from filldgv until the import replaces it with the full sheet
        /// data.
        /// </summary>
        DataTable myNoteDt=null;
        public Excel通讯录导入()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// cmbField starts hidden and is placed over grid cells later. btnImportNote starts
        /// disabled until a file has been opened.
        /// </summary>
        private void InitializeComponent()
        {
            this.cmbGroup = new System.Windows.Forms.ComboBox();
            this.lblGroup = new System.Windows.Forms.Label();
            this.checkBoxTitle = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.openFileDialogExcel = new System.Windows.Forms.OpenFileDialog();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ColumnSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColumnField = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSheetName = new System.Windows.Forms.ComboBox();
            this.pnlSet = new System.Windows.Forms.Panel();
            this.btnImportNote = new System.Windows.Forms.Button();
            this.cmbField = new System.Windows.Forms.ComboBox();
            this.btnOpenExcel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.pnlSet.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbGroup
            // 
            this.cmbGroup.BackColor = System.Drawing.Color.White;
            this.cmbGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGroup.FormattingEnabled = true;
            this.cmbGroup.Location = new System.Drawing.Point(122, 28);
            this.cmbGroup.Name = "cmbGroup";
            this.cmbGroup.Size = new System.Drawing.Size(121, 20);
            this.cmbGroup.TabIndex = 2;
            // 
            // lblGroup
            // 
            this.lblGroup.AutoSize = true;
            this.lblGroup.Location = new System.Drawing.Point(21, 31);
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new System.Drawing.Size(89, 12);
            this.lblGroup.TabIndex = 1;
            this.lblGroup.Text = "选择通讯录分组";
            // 
            // checkBoxTitle
            // 
            this.checkBoxTitle.AutoSize = true;
            this.checkBoxTitle.Font = new System.Drawing.Font("宋体", 9F);
            this.checkBoxTitle.Location = new System.Drawing.Point(23, 6);
            this.checkBoxTitle.Name = "checkBoxTitle";
            this.checkBoxTitle.Size = new System.Drawing.Size(108, 16);
            this.checkBoxTitle.TabIndex = 0;
            this.checkBoxTitle.Text = "第一行为标题行";
            this.checkBoxTitle.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(312, 360);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 28);
            this.btnClose.TabIndex = 3;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // openFileDialogExcel
            // 
            this.openFileDialogExcel.FileName = "openFileDialog1";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnSelect,
            this.ColumnField});
            this.dataGridView1.Location = new System.Drawing.Point(8, 105);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(419, 249);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CurrentCellChanged += new System.EventHandler(this.dataGridView1_CurrentCellChanged);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // ColumnSelect
            // 
            this.ColumnSelect.HeaderText = "选择";
            this.ColumnSelect.Name = "ColumnSelect";
            // 
            // ColumnField
            // 
            this.ColumnField.HeaderText = "通讯录标题";
            this.ColumnField.Name = "ColumnField";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 57);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 12);
            this.label1.TabIndex = 4;
            this.label1.Text = "选择Excel工作单";
            // 
            // cmbSheetName
            // 
            this.cmbSheetName.BackColor = System.Drawing.Color.White;
            this.cmbSheetName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSheetName.FormattingEnabled = true;
            this.cmbSheetName.Location = new System.Drawing.Point(122, 54);
            this.cmbSheetName.Name = "cmbSheetName";
            this.cmbSheetName.Size = new System.Drawing.Size(121, 20);
            this.cmbSheetName.TabIndex = 5;
            this.cmbSheetName.SelectedIndexChanged += new System.EventHandler(this.cmbSheetName_SelectedIndexChanged);
            // 
            // pnlSet
            // 
            this.pnlSet.Controls.Add(this.checkBoxTitle);
            this.pnlSet.Controls.Add(this.lblGroup);
            this.pnlSet.Controls.Add(this.cmbSheetName);
            this.pnlSet.Controls.Add(this.cmbGroup);
            this.pnlSet.Controls.Add(this.label1);
            this.pnlSet.ForeColor = System.Drawing.Color.Black;
            this.pnlSet.Location = new System.Drawing.Point(108, 12);
            this.pnlSet.Name = "pnlSet";
            this.pnlSet.Size = new System.Drawing.Size(297, 80);
            this.pnlSet.TabIndex = 7;
            // 
            // btnImportNote
            // 
            this.btnImportNote.Enabled = false;
            this.btnImportNote.Location = new System.Drawing.Point(221, 360);
            this.btnImportNote.Name = "btnImportNote";
            this.btnImportNote.Size = new System.Drawing.Size(75, 28);
            this.btnImportNote.TabIndex = 8;
            this.btnImportNote.Text = "导入通讯录";
            this.btnImportNote.UseVisualStyleBackColor = true;
            this.btnImportNote.Click += new System.EventHandler(this.btnImportNote_Click);
            // 
            // cmbField
            // 
            this.cmbField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbField.FormattingEnabled = true;
            this.cmbField.Location = new System.Drawing.Point(263, 105);
            this.cmbField.Name = "cmbField";
            this.cmbField.Size = new System.Drawing.Size(89, 20);
            this.cmbField.TabIndex = 9;
            this.cmbField.Visible = false;
            this.cmbField.SelectedIndexChanged += new System.EventHandler(this.cmbField_SelectedIndexChanged);
            // 
            // btnOpenExcel
            // 
            this.btnOpenExcel.Image = global::EVVIZO.Properties.Resources.of;
            this.btnOpenExcel.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOpenExcel.Location = new System.Drawing.Point(12, 12);
            this.btnOpenExcel.Name = "btnOpenExcel";
            this.btnOpenExcel.Size = new System.Drawing.Size(80, 80);
            this.btnOpenExcel.TabIndex = 6;
            this.btnOpenExcel.Text = "打开文件";
            this.btnOpenExcel.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOpenExcel.UseVisualStyleBackColor = true;
            this.btnOpenExcel.Click += new System.EventHandler(this.btnOpenExcel_Click);
            // 
            // Excel通讯录导入
            // 
            this.AcceptButton = this.btnImportNote;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 397);
            this.Controls.Add(this.cmbField);
            this.Controls.Add(this.btnImportNote);
            this.Controls.Add(this.pnlSet);
            this.Controls.Add(this.btnOpenExcel);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btnClose);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Excel通讯录导入";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Excel通讯录导入";
            this.Load += new System.EventHandler(this.Excel通讯录导入_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.pnlSet.ResumeLayout(false);
            this.pnlSet.PerformLayout();
            this.ResumeLayout(false);

        }

        #region 加载导入Excel窗口
        private void Excel通讯录导入_Load(object sender, System.EventArgs e)
        {
            //皮肤加载
            EVVIZO.Business.skinContainer.skinAllControl(this);
            EVVIZO.Business.skinContainer.skinDgv(dataGridView1);

            // Fills the group list first, so the preselection below has items to match against.
            EVVIZO.DALFactory.ExcelImport.loadGroup(cmbGroup);
            // Loads the contact field choices into cmbField for the grid.
            EVVIZO.DALFactory.ExcelImport.loadField(cmbField, dataGridView1);
            // Preselects the group passed in from the calling form; the text is cleared first so
            // setting it again takes effect.
            if (FormJXT.GName != "")
            {
                cmbGroup.Text = "";
                cmbGroup.Text = FormJXT.GName;
            }

        }
        #endregion
        #region 加载excel文件路径属性并赋值
        /// <summary>
        /// 打开包含联系人的Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenExcel_Click(object sender, System.EventArgs e)
        {
            // Called with 2 before the file dialog and with 3 after it. The second call runs
            // whether or not a file was chosen.
            EVVIZO.Business.skinContainer.SkinWindowSet(this.Handle, 2);
            this.openFileDialogExcel.Filter = "Excel文件(*.xls);Excel2007(*.xlsx);Wps文件(*.et)|*.xls;*.xlsx;*.et;";
            // Clearing the designer's default name leaves the dialog's name box empty.
            this.openFileDialogExcel.FileName = "";
            if (this.openFileDialogExcel.ShowDialog() == DialogResult.OK)
            {
                // The header flag is read again in filldgv and at import, so changing the box
                // after opening still counts there.
                if (this.checkBoxTitle.Checked == true)
                {
                    hdr = "Yes";
                }
                else
                {
                    hdr = "No";
                }
                filePath = this.openFileDialogExcel.FileName;
                EVVIZO.DALFactory.sendMs.FillExcelSheet(filePath, hdr, this.cmbSheetName);
                // Must be set before filldgv, which does nothing until a file has been bound.
                binded = true;
                filldgv();
                // Once enabled, import stays enabled for any later file opens.
                btnImportNote.Enabled = true;

               
            }
            EVVIZO.Business.skinContainer.SkinWindowSet(this.Handle, 3);
        }
        #region 加载单元格属性
        /// <summary>
        /// 从Excel中读取行列
        /// </summary> 
        private void filldgv()
        {
            // Guards the sheet SelectedIndexChanged that fires while the sheet list is being
            // filled before binded is set.
            if (cmbSheetName.SelectedIndex != -1 && binded == true)
            {
                // The sheet list's SelectedValue is used as the sheet id for reading columns.
                string sheetNameID = this.cmbSheetName.SelectedValue.ToString();
                if (checkBoxTitle.Checked == true)
                {
                    hdr = "Yes";
                }
                else
                {
                    hdr = "No";
                }
                // getDistinctExcelCol fills the grid with the sheet's columns and returns the
                // table. dgvMapField2 then ties the grid to cmbField.
                myNoteDt = EVVIZO.DALFactory.ExcelColSelect.getDistinctExcelCol(filePath, hdr, sheetNameID, dataGridView1);
                EVVIZO.DALFactory.Dgv.dgvMapField2(dataGridView1, cmbField);
            }
        }
        #endregion
        #endregion
        #region 选择字段时一些操作
        #region 单元格位置变更事件

        /// <summary>
        /// 选中单元格位置变更时显示TextBox或ComboBox并选中上次的数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CurrentCellChanged(object sender, System.EventArgs e)
        {
            try
            {
                // A null CurrentCell throws here, and the catch below hides the picker.
                int columnIndex = this.dataGridView1.CurrentCell.ColumnIndex;
                int rowIndex = this.dataGridView1.CurrentCell.RowIndex;
                Rectangle rec;
                // Example: if the tick cell's rectangle starts at left 40, the picker goes to left
                // 140 with the cell's width and height.
                if (columnIndex == 0)
                {
                    rec = this.dataGridView1.GetCellDisplayRectangle(this.dataGridView1.CurrentCell.ColumnIndex, this.dataGridView1.CurrentCell.RowIndex, false);
                    // The 100 offset places the field picker to the right of the checkbox column
                    // rather than over it.
                    this.cmbField.Left = rec.Left + 100;
                    this.cmbField.Top = rec.Top;
                    this.cmbField.Width = rec.Width;
                    this.cmbField.Height = rec.Height;
                    this.cmbField.Visible = true;
                }
                else if (this.dataGridView1.CurrentCell.ColumnIndex == 1 && (bool)this.dataGridView1[0, rowIndex].Value == true)
                {
                    // The name column gets the picker only when its row is ticked. A null tick
                    // value makes the cast throw, and the picker is hidden.
                    rec = this.dataGridView1.GetCellDisplayRectangle(this.dataGridView1.CurrentCell.ColumnIndex, this.dataGridView1.CurrentCell.RowIndex, false);
                    this.cmbField.Left = rec.Left;
                    this.cmbField.Top = rec.Top;
                    this.cmbField.Width = rec.Width;
                    this.cmbField.Height = rec.Height;
                    this.cmbField.Visible = true;
                }
                else
                {
                    this.cmbField.Visible = false;
                }
            }
            catch
            {
                this.cmbField.Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        #region 联系人、号码组合框事件

        /// <summary>
        /// Writes the field chosen in the floating picker into column 1 of the current row.
        /// </summary>
        private void cmbField_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Throws, and the choice is silently dropped, when nothing is selected in the
                // picker.
                string lastfield = this.cmbField.SelectedValue.ToString();
                int indexNum = this.dataGridView1.CurrentCell.RowIndex;
                // A field already mapped on any row, including the current one, is refused so each
                // field maps at most once.
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    if (lastfield == this.dataGridView1[1, i].Value.ToString())
                    {
                        EVVIZO.DALFactory.PopupTip.tipOK("通讯录字段不能重复！");
                        return;
                    }
                }
                // A null cell value or a missing current cell throws inside the try, and the
                // choice is dropped with no message.
                this.dataGridView1[1, indexNum].Value = lastfield;
            }
            catch { }
        }
        #endregion


        /// <summary>
        /// 选择工作表时重新加载列
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void cmbSheetName_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            filldgv();
        }
        #endregion
        #region 导入通讯录备注
        /// <summary>
        /// 导入通讯录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImportNote_Click(object sender, System.EventArgs e)
        {
            // Example: a selected sheet named Sheet1 becomes Sheet1$ below, while Sheet1$ is kept
            // as it is.
            string sheetNameID = this.cmbSheetName.SelectedValue.ToString();
            // Sheet names are passed on with a trailing "$"; it is added only when the name has
            // none.
            if (!sheetNameID.Contains("$"))
                sheetNameID = sheetNameID + "$";
            string groupID = "";//要插入的组名
            if (this.checkBoxTitle.Checked == true)
            {
                hdr = "Yes";
            }
            else
            {
                hdr = "No";
            }

            // SelectedValue is null when no group is chosen, so ToString throws and the user is
            // told to pick one.
            try
            {
                groupID = this.cmbGroup.SelectedValue.ToString();
            }
            catch
            {
                EVVIZO.DALFactory.PopupTip.tipOK("您还没有选择分组！");
                return;
            }

            // A null result ends the import with nothing written.
            string[] col = EVVIZO.DALFactory.ExcelImport.getNameTelFieldName(dataGridView1);
            if (col == null) return;
            // The import stops with no message when neither the name nor the number field is
            // mapped.
            if (col[0] == "" && col[1] == "") return;
            // Re-reads the whole sheet with the current header flag and the "$"-suffixed name,
            // replacing the column table that filldgv stored.
            myNoteDt = EVVIZO.DALFactory.Note.getExcelSheetData(filePath, hdr, sheetNameID);
            // ImportNote takes the grid mappings, the rows, the group and the header flag. The
            // form closes right after it returns.
            EVVIZO.DALFactory.ExcelImport.ImportNote(dataGridView1, myNoteDt, groupID, hdr);
            this.Close();
        }
        #endregion

        #region DataGridView 等事件
        /// <summary>
        /// 通讯录DataGridView单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// dataGridView1窗口按删除键时不再删除header符
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Swallowing Delete keeps the user from clearing mapping cells in the grid.
            if (e.KeyData == Keys.Delete)
                e.Handled = true;
        }
        #endregion
      
    }
}
