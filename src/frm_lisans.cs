using System;
using System.Windows.Forms;

namespace eMarkBasic
{
    /// <summary>
    /// Licence registration for the chosen certificate through lisansHelper; the service's answer
    /// is shown as it comes.
    /// </summary>
    public partial class frm_lisans : Form
    {
        private readonly string certSerial;
        private readonly string label;

        public frm_lisans(string certSerial, string label)
        {
            InitializeComponent();
            this.certSerial = certSerial;
            this.label = label;
        }

        /// <summary>A vendor list that cannot be had leaves the list empty.</summary>
        private void FrmLicence_Load(object sender, EventArgs e)
        {
            comboBoxSatici.DisplayMember = "saticiAdi";
            comboBoxSatici.ValueMember = "saticiRef";
            comboBoxSatici.DataSource = lisansHelper.SaticiListesi();
        }

        /// <summary>
        /// "0000" is a registration: the end date is item 2. Any other status is shown with the
        /// service's message, item 1.
        /// </summary>
        private void buttonSave_Click(object sender, EventArgs e)
        {
            int saticiRef = comboBoxSatici.SelectedValue == null ? 0 : (int)comboBoxSatici.SelectedValue;
            string[] sonuc = lisansHelper.LisansKayit(textBoxAd.Text, textBoxSoyad.Text, textBoxSirket.Text, certSerial, label,
                textBoxMail.Text, textBoxTelefon.Text, saticiRef);

            if (sonuc[0] == "0000")
                MessageBox.Show("Lisans kaydınız yapıldı. Geçerlilik tarihi: " + sonuc[2], Txt.MsgBox.registration, MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show(sonuc[1], Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
