/*
 * Loads an Excel workbook's sheet names into a combo box, shows a chosen sheet's columns as rows
 * of a preview grid, and pulls single columns out of the sheet data. Filldgv reads the header
 * checkbox and selected sheet and hands off to getDistinctExcelCol, which binds the header table
 * to the grid and returns the sheet data itself. getMobilePos and getNamePos scan the grid for the
 * ticked row whose column-1 text names a role. getMobliePhone and getName take a column index and
 * project that column out of the data table.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using EVVIZO.Business;


namespace EVVIZO.DALFactory
{
    class ExcelColSelect
    {
        /// <summary>
        /// 加载excel文件
        /// </summary>
        /// <param name="clbhdr">头文件选择框</param>
        /// <param name="path">文件路径</param>
        /// <param name="cmbWorkSheet">sheet页选择框</param>
        /// <returns></returns>
        public static bool loadExcel(CheckBox clbhdr, string path,ComboBox cmbWorkSheet)
        {
            try
            {
                string ishead;
                // The checkbox becomes the lowercase "yes"/"no" header flag that
                // sendMs.FillExcelSheet takes; any exception from that call turns into a false
                // return.
                if (clbhdr.Checked)
                {
                    ishead = "yes";
                }
                else
                {
                    ishead = "no";
                }
                sendMs.FillExcelSheet(path, ishead, cmbWorkSheet);
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 加载缩略表
        /// </summary>
        public static DataTable Filldgv(DataGridView dgv, bool bd, ComboBox cmbWorkSheet, CheckBox ckbTitle, string ExcelPath)
        {
            
            //加载dgv缩略表头
            DataTable dataDt = null;
            try
            {
                // Nothing is loaded unless a sheet is selected and bd is true. In that case, or
                // when anything below throws, the method returns null. The flag here is
                // capitalised "Yes"/"No".
                if (cmbWorkSheet.SelectedIndex != -1 && bd == true)
                {
                    String sName = cmbWorkSheet.SelectedValue.ToString();
                    string ishd;
                    if (ckbTitle.Checked == true)
                    {
                        ishd = "Yes";
                    }
                    else
                    {
                        ishd = "No";
                    }
                    //设置缩略数据集ExcelReadSet  
                    dataDt = getDistinctExcelCol(ExcelPath, ishd, sName,dgv);
                }
            }
            catch
            {
            }
            return dataDt;
        }
        /// <summary>
        /// 加载缩略表
        /// </summary>
        public static DataTable getDistinctExcelCol(string path, string ishead, string sName, DataGridView dgv)
        {
            try
            {
                //执行默认加载
                DataTable dt = Note.getDistinctExcelSheetData(path, ishead, sName);
                // The grid shows newdt, the header table built from dt, while the caller gets dt,
                // the sheet data.
                DataTable newdt = Note.getExcelHead(dt, ishead);
                dgv.DataSource = newdt;
                dgv.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // Column 1 of every row is blanked so it starts empty; getMobilePos and
                    // getNamePos later look for Constant.MOBILEPHONE or Constant.CLIENTNAME in
                    // this cell.
                    dgv[1, i].Value = "";
                }
                // With more than two columns only columns 1 and 2 are locked, which leaves column
                // 0 (the checkbox read by getMobilePos) editable; otherwise the whole grid is
                // read-only.
                if (dgv.Columns.Count > 2)
                {
                    dgv.Columns[2].ReadOnly = true;
                    dgv.Columns[1].ReadOnly = true;
                }
                else {
                    dgv.ReadOnly = true; 
                }

                return dt;
               
            }
            catch (Exception ex)
            {
                PopupTip.tipError(ex.Message);
                return null;
            }
        }

        //获取手机号码列
        public static int getMobilePos(DataGridView dgv)
        {
            int mobliePos = -1;
            try
            {
                // The first row whose column-0 cell is true and whose column-1 text equals
                // Constant.MOBILEPHONE wins. A null cell makes the cast or ToString throw into the
                // empty catch, and the method then returns -1 without the prompt.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if ((bool)dgv[0, i].Value && dgv[1, i].Value.ToString() == Constant.MOBILEPHONE)
                    {

                        mobliePos = i;
                        break;
                    }
                }
                if (mobliePos == -1)//未找到手机号码
                {
                    PopupTip.tipOK("请先设置" + Constant.MOBILEPHONE);
                }
            }
            catch { }
            return mobliePos;
        }
        //获取姓名列
        public static int getNamePos(DataGridView dgv)
        {
            int namePos = -1;
            try
            {
                // Same scan as getMobilePos, matching Constant.CLIENTNAME instead.
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    if ((bool)dgv[0, i].Value && dgv[1, i].Value.ToString() == Constant.CLIENTNAME)
                    {

                        namePos = i;
                        break;
                    }
                }
                if (namePos == -1)//未找到姓名
                {
                    PopupTip.tipOK("请先设置" + Constant.CLIENTNAME);
                }
            }
            catch { }
            return namePos;
        }


        //根据列号返回对应号码
        public static DataTable getMobliePhone(int mobliePos, DataTable dataDt)
        {
            try
            {
                DataView dv = dataDt.DefaultView;
                // With distinct false every row is kept, duplicates included, in one column named
                // after column mobliePos. An index out of range, -1 included, lands in the catch
                // and gives null.
                DataTable dt = dv.ToTable(false, dataDt.Columns[mobliePos].ColumnName);
                return dt;
            }
            catch
            {
                return null;
            }
        }

        //返回所有名字
        public static DataTable getName(int namePos, DataTable dataDt)
        {
            try
            {
                DataView dv = dataDt.DefaultView;
                // With distinct true repeated names collapse, so the result can have fewer rows
                // than dataDt.
                DataTable dt = dv.ToTable(true, dataDt.Columns[namePos].ColumnName);
                return dt;
            }
            catch
            {
                return null;
            }
        }
    }
}
