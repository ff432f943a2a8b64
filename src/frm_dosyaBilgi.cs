using System;
using System.Windows.Forms;

namespace eMarkBasic
{
    public partial class frm_dosyaBilgi : Form
    {
        public frm_dosyaBilgi(string path, string password)
        {
            InitializeComponent();
        }
    }
}
