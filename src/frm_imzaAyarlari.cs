using System;
using System.Windows.Forms;

namespace eMarkBasic
{
    public partial class frm_imzaAyarlari : Form
    {
        public frm_imzaAyarlari() : this(false)
        {
        }

        public frm_imzaAyarlari(bool beforeSigning)
        {
            InitializeComponent();
        }

        public int islem = 2;
    }
}
