/*
 * About dialog that replaces the designer's placeholder labels with the application's product name
 * and version.
 */
using System.Windows.Forms;

namespace eMarkBasic
{
    public partial class frm_hakkinda : Form
    {
        public frm_hakkinda()
        {
            InitializeComponent();
            labelProduct.Text = Application.ProductName;
            labelVersion.Text = "Sürüm: " + Application.ProductVersion;
        }
    }
}
