using System;
using System.Windows.Forms;

namespace EVVIZO.DALFactory
{
    public static class view
    {
        public static void cmbNameBind(ComboBox cmb)
        {
            throw new NotImplementedException("[data]");
        }
    }
}
