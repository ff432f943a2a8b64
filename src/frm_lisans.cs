using System;
using System.Windows.Forms;

namespace eMarkBasic
{
    public partial class frm_lisans : Form
    {
        public frm_lisans(string certSerial, string label)
        {
            InitializeComponent();
        }
    }
}
