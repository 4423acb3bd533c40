using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class FormCSharpWinDemo : Form
    {
        public FormCSharpWinDemo(string picPath, MultiMs owner, int frameIndex, int sizeKB)
        {
            throw new NotImplementedException("[composer]");
        }
    }
}
