using System;
using System.Windows.Forms;

namespace EVVIZO.WinForm
{
    public partial class ChannelDescription : Form
    {
        public ChannelDescription()
        {
            throw new NotImplementedException("[start]");
        }
    }
}
