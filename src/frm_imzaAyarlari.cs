using System;
using System.Windows.Forms;

namespace eMarkBasic
{
    /// <summary>
    /// The signing settings that Helper.BuildPDFSignatureObject reads and no other dialog sets,
    /// loaded from and saved to the default settings file.
    /// </summary>
    public partial class frm_imzaAyarlari : Form
    {
        /// <summary>
        /// 1 when the user goes on (the settings are saved), 2 when the dialog is closed or
        /// cancelled; frm_main stops signing on 2.
        /// </summary>
        public int islem = 2;

        private readonly bool beforeSigning;

        public frm_imzaAyarlari() : this(false)
        {
        }

        /// <summary>
        /// With beforeSigning true this is the last step before signing: the dialog also asks for
        /// the smart-card PIN, and its OK button reads "İmzala".
        /// </summary>
        public frm_imzaAyarlari(bool beforeSigning)
        {
            InitializeComponent();
            this.beforeSigning = beforeSigning;
            labelSmartCardPIN.Visible = beforeSigning;
            textBoxSmartCardPIN.Visible = beforeSigning;
            if (beforeSigning)
            {
                buttonOK.Text = "İmzala";
                buttonOK.Tag = "Sign";
                buttonOK.Image = Properties.Resources.imzala;
            }
        }

        /// <summary>
        /// The appearance fields are usable only while the box is visible, and each dependent
        /// field only while its check box is checked.
        /// </summary>
        private void interfaceCheck()
        {
            bool visible = checkBoxVisibleSignature.Checked;
            foreach (Control control in groupBoxAppearance.Controls)
                control.Enabled = visible || control == checkBoxVisibleSignature;

            comboBoxSignaturePosition.Enabled = visible && !checkBoxCustomPosition.Checked;
            numericXCoord.Enabled = numericYCoord.Enabled = numericWidth.Enabled = numericHeight.Enabled = visible && checkBoxCustomPosition.Checked;
            numericFontSize.Enabled = visible && checkBoxFontSize.Checked;
            textBoxSignatureImage.Enabled = buttonSelectImage.Enabled = comboBoxImagePosition.Enabled = visible && checkBoxSignatureImage.Checked;
        }

        private void loadConfiguration()
        {
            try
            {
                Settings conf = new Settings(Txt.defaultConfigurationFile);
                conf.ReadConfiguration();

                textBoxSigningReason.Text = conf.SigningReason;
                textBoxSigningLocation.Text = conf.SigningLocation;
                comboBoxCertify.Text = conf.CertifyDocumentMethod;
                comboBoxHashAlgorithm.Text = conf.DigitalSignatureHashAlgorithm;
                checkBoxTimestamp.Checked = conf.TimestampDocument;
                checkBoxMultipleSignature.Checked = conf.MultipleSignature;

                checkBoxVisibleSignature.Checked = conf.VisibleSignatureBox;
                checkBoxAdobeSignature.Checked = conf.AdobeSignatureStatus;
                comboBoxSignaturePage.Text = conf.SignaturePage;
                comboBoxSignaturePosition.Text = conf.SignaturePosition;
                checkBoxCustomPosition.Checked = conf.CustomPosition;
                setNumber(numericXCoord, conf.XCoord);
                setNumber(numericYCoord, conf.YCoord);
                setNumber(numericWidth, conf.Width);
                setNumber(numericHeight, conf.Height);
                checkBoxFontSize.Checked = conf.UseSignatureFontSize;
                setNumber(numericFontSize, conf.SignatureFontSize.ToString());
                checkBoxRightToLeft.Checked = conf.TextDirectionRightToLeft;
                textBoxDateFormat.Text = conf.SigningDateFormat;
                checkBoxSignatureImage.Checked = conf.UseSignatureImage;
                textBoxSignatureImage.Text = conf.SignatureImage;
                if (conf.SignatureImagePosition >= 0 && conf.SignatureImagePosition < comboBoxImagePosition.Items.Count)
                    comboBoxImagePosition.SelectedIndex = conf.SignatureImagePosition;
                textBoxSmartCardPIN.Text = conf.SmartCardPIN;
            }
            catch (Exception ex)
            {
                throw new Exception("Ayarları okurken hata oluştu: " + ex.Message);
            }
        }

        /// <summary>Text that is not a number, or lies outside the box's range, leaves it as it is.</summary>
        private static void setNumber(NumericUpDown box, string text)
        {
            decimal value;
            if (decimal.TryParse(text, out value) && value >= box.Minimum && value <= box.Maximum)
                box.Value = value;
        }

        /// <summary>
        /// Reads the whole file first and overwrites only this dialog's fields. The PIN is
        /// written only by the dialog shown before signing.
        /// </summary>
        private void saveConfiguration()
        {
            try
            {
                Settings conf = new Settings(Txt.defaultConfigurationFile);
                conf.ReadConfiguration();

                conf.SigningReason = textBoxSigningReason.Text;
                conf.SigningLocation = textBoxSigningLocation.Text;
                conf.CertifyDocumentMethod = comboBoxCertify.Text;
                conf.DigitalSignatureHashAlgorithm = comboBoxHashAlgorithm.Text;
                conf.TimestampDocument = checkBoxTimestamp.Checked;
                conf.MultipleSignature = checkBoxMultipleSignature.Checked;

                conf.VisibleSignatureBox = checkBoxVisibleSignature.Checked;
                conf.AdobeSignatureStatus = checkBoxAdobeSignature.Checked;
                conf.SignaturePage = comboBoxSignaturePage.Text;
                conf.SignaturePosition = comboBoxSignaturePosition.Text;
                conf.CustomPosition = checkBoxCustomPosition.Checked;
                conf.XCoord = numericXCoord.Value.ToString("0");
                conf.YCoord = numericYCoord.Value.ToString("0");
                conf.Width = numericWidth.Value.ToString("0");
                conf.Height = numericHeight.Value.ToString("0");
                conf.UseSignatureFontSize = checkBoxFontSize.Checked;
                conf.SignatureFontSize = numericFontSize.Value;
                conf.TextDirectionRightToLeft = checkBoxRightToLeft.Checked;
                conf.SigningDateFormat = textBoxDateFormat.Text;
                conf.UseSignatureImage = checkBoxSignatureImage.Checked;
                conf.SignatureImage = textBoxSignatureImage.Text;
                conf.SignatureImagePosition = Math.Max(comboBoxImagePosition.SelectedIndex, 0);
                if (beforeSigning)
                    conf.SmartCardPIN = textBoxSmartCardPIN.Text;

                conf.SaveConfiguration();
            }
            catch (Exception ex)
            {
                throw new Exception("Ayarları kaydederken hata oluştu: " + ex.Message);
            }
        }

        private void FrmSignatureSettings_Load(object sender, EventArgs e)
        {
            try
            {
                loadConfiguration();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            interfaceCheck();
        }

        private void checkBoxInterfaceCheck_CheckedChanged(object sender, EventArgs e)
        {
            interfaceCheck();
        }

        private void buttonSelectImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog imageOpen = new OpenFileDialog();
            imageOpen.Multiselect = false;
            imageOpen.Filter = "Resim dosyaları|*.png;*.jpg;*.jpeg;*.gif;*.bmp";
            imageOpen.Title = "İmza resmini seçiniz.";
            if (imageOpen.ShowDialog() == DialogResult.OK)
                textBoxSignatureImage.Text = imageOpen.FileName;
        }

        /// <summary>
        /// Saves and closes; on a failure the dialog stays open with the user's entries. Çıkış
        /// closes through the designer's DialogResult and saves nothing.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                saveConfiguration();
                islem = 1;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Txt.MsgBox.warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
