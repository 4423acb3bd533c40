/*
 * Shows the reminder switches and the low-balance threshold read through pulic.getSet, and on Save
 * writes them back with pulic.saveSet; each switch is stored as "1" or "0".
 */
using System;
using System.Windows.Forms;
using EVVIZO.DALFactory;

namespace EVVIZO.WinForm
{
    /// <summary>
    /// 系统设置：哪些提醒打开、余额不足提醒的条数；存入系统设置文件，下次启动再读
    /// </summary>
    public partial class SystemSet : Form
    {
        public SystemSet()
        {
            InitializeComponent();
            // Any stored value other than "1", including a missing one, leaves the box unchecked.
            chbBirthTip.Checked = pulic.getSet("BirthTip") == "1";
            chbBirthAdvance.Checked = pulic.getSet("BirthAdvance") == "1";
            chbFestival.Checked = pulic.getSet("Festival") == "1";
            chbBalance.Checked = pulic.getSet("Balance") == "1";
            chbCustom.Checked = pulic.getSet("Custom") == "1";
            // BalanceNum must parse as a decimal within the control's 0 to 100000 range, or the
            // constructor throws.
            nudBalanceNum.Value = decimal.Parse(pulic.getSet("BalanceNum"));
        }

        private static string flag(CheckBox chb)
        {
            return chb.Checked ? "1" : "0";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            pulic.saveSet("BirthTip", flag(chbBirthTip));
            pulic.saveSet("BirthAdvance", flag(chbBirthAdvance));
            pulic.saveSet("Festival", flag(chbFestival));
            pulic.saveSet("Balance", flag(chbBalance));
            pulic.saveSet("Custom", flag(chbCustom));
            // Stored as decimal text so the constructor's decimal.Parse reads it back.
            pulic.saveSet("BalanceNum", nudBalanceNum.Value.ToString());
            PopupTip.tipOK("设置已保存！");
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
