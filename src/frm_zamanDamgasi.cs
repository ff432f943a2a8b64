/*
 * Edits the timestamp server settings kept in the configuration file. On load it selects the first
 * entry of each list and then fills the controls from the stored settings. The two checkboxes
 * enable or disable the fields that depend on them. OK validates the entries, writes them back and
 * closes the form; Restore Defaults resets the controls only after the user confirms. The helper
 * methods report problems by throwing an exception with a prefixed message, and the event handlers
 * show that message in a message box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace eMarkBasic
{
    public partial class frm_zamanDamgasi : Form
    {

        /// <summary>
        /// Only builds the controls and wires their events; nothing is read from the configuration
        /// file until the Load event.
        /// </summary>
        public frm_zamanDamgasi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent fills both combo boxes with three fixed items, so index 0 is the
        /// first server URL and SHA1. This runs before loadConfiguration, so the combos still show
        /// a selection if reading the settings fails partway.
        /// </summary>
        private void setInitialValues()
        {
            try
            {
                this.comboBoxTimeStampServer.SelectedIndex = 0; //Default Timestamp Server
                this.comboBoxTimeStampHashAlgorithm.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// The authentication checkbox drives the username and password labels and boxes, while the
        /// policy checkbox drives only the policy text box. This runs from CheckedChanged on both
        /// boxes, which fires only when a value actually changes, so it also runs when
        /// loadConfiguration or restoreDefaults sets them.
        /// </summary>
        private void interfaceCheck()
        {
            try
            {
                this.labelTimeStampUsername.Enabled = this.checkBoxTimeStampAuthentication.Checked;
                this.textBoxTimeStampUserName.Enabled = this.checkBoxTimeStampAuthentication.Checked;
                this.labelTimeStampPassword.Enabled = this.checkBoxTimeStampAuthentication.Checked;
                this.textBoxTimeStampPassword.Enabled = this.checkBoxTimeStampAuthentication.Checked;

                this.textBoxTimeStampServerPolicy.Enabled = this.checkBoxTimeStampServerPolicy.Checked;
            }
            catch { }
        }

        /// <summary>
        /// Resets the controls only; nothing reaches the file until OK saves. Unchecking a box that
        /// was checked raises CheckedChanged, which disables the fields just cleared. The server is
        /// set through Text from Txt.TimeStamping.defaultTsaServer, and the server combo allows
        /// free text, so the value need not be one of the list items.
        /// </summary>
        private void restoreDefaults()
        {
            try
            {
                this.comboBoxTimeStampServer.Text = Txt.TimeStamping.defaultTsaServer;
                this.checkBoxTimeStampAuthentication.Checked = false;
                this.textBoxTimeStampUserName.Clear();
                this.textBoxTimeStampPassword.Clear();
                this.checkBoxTimeStampServerPolicy.Checked = false;
                this.textBoxTimeStampServerPolicy.Clear();
                this.checkBoxTimeStampUseNonce.Checked = false;

                this.comboBoxTimeStampHashAlgorithm.SelectedIndex = 0;
            }
            catch { }
        }

        /// <summary>
        /// Throws at the first rule that fails and returns normally when all of them pass. Each
        /// inner message is wrapped again by the outer catch, so an unparsable URL yields the outer
        /// prefix, then the URL prefix, then the Uri message. A username is required only when
        /// authentication is checked, and the password may stay empty.
        /// </summary>
        private void verifyConfiguration()
        {
            try
            {
                if (string.IsNullOrEmpty(this.comboBoxTimeStampServer.Text))
                    throw new Exception("Zaman damgası sunucu adresi boş olamaz.");

                try
                {
                    // Uri(string) accepts only absolute URIs, so a host entered without a scheme,
                    // or text of only spaces that passed the empty check, is rejected here.
                    Uri tmp_uri = new Uri(this.comboBoxTimeStampServer.Text);
                }
                catch (Exception ex)
                {
                    throw new Exception("Zaman damgası sunucu adresi geçerli değil:" + ex.Message);
                }

                if (this.checkBoxTimeStampAuthentication.Checked)
                {
                    if (string.IsNullOrEmpty(this.textBoxTimeStampUserName.Text))
                        throw new Exception("Kullanıcı adı boş olamaz.");
                }

                if (this.checkBoxTimeStampServerPolicy.Checked)
                {
                    if (string.IsNullOrEmpty(this.textBoxTimeStampServerPolicy.Text))
                        throw new Exception("Zaman damgası sunucu politikası boş olamaz.");
                    try
                    {
                    }
                    catch (Exception ex)
                    {
                        throw new Exception("Zaman damgası sunucu politikası hatalı: " + ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Geçerisiz Ayarlar: " + ex.Message);
            }
        }

        /// <summary>
        /// Reads the current file first and then overwrites only the timestamp fields, so other
        /// values that ReadConfiguration loaded stay in the object when SaveConfiguration runs. The
        /// hash algorithm is stored as the item text, for example "SHA256".
        /// </summary>
        private void saveConfiguration()
        {
            try
            {
                Settings conf = new Settings(Txt.defaultConfigurationFile);
                conf.ReadConfiguration();

                conf.TimeStampServerURL = this.comboBoxTimeStampServer.Text;
                conf.TimeStampRequiresAuthentication = this.checkBoxTimeStampAuthentication.Checked;
                conf.TimeStampUserName = this.textBoxTimeStampUserName.Text;
                conf.TimeStampServerPassword = this.textBoxTimeStampPassword.Text;
                conf.TimeStampRequiresPolicy = this.checkBoxTimeStampServerPolicy.Checked;
                conf.TimeStampPolicy = this.textBoxTimeStampServerPolicy.Text;
                conf.TimeStampUseNonce = this.checkBoxTimeStampUseNonce.Checked;
                conf.TimeStampHashAlgorithm = this.comboBoxTimeStampHashAlgorithm.Text;

                conf.SaveConfiguration();
            }
            catch (Exception ex)
            {
                throw new Exception("Ayarları kaydederken hata oluştu: " + ex.Message);
            }
        }

        /// <summary>
        /// A failure is rethrown with a read-error prefix and shown by FrmTimeStamp_Load; controls
        /// assigned before the failure keep their new values.
        /// </summary>
        private void loadConfiguration()
        {
            try
            {
                Settings conf = new Settings(Txt.defaultConfigurationFile);
                conf.ReadConfiguration();

                this.comboBoxTimeStampServer.Text = conf.TimeStampServerURL;
                this.checkBoxTimeStampAuthentication.Checked = conf.TimeStampRequiresAuthentication;
                this.textBoxTimeStampUserName.Text = conf.TimeStampUserName;
                this.textBoxTimeStampPassword.Text = conf.TimeStampServerPassword;
                this.checkBoxTimeStampServerPolicy.Checked = conf.TimeStampRequiresPolicy;
                this.textBoxTimeStampServerPolicy.Text = conf.TimeStampPolicy;
                this.checkBoxTimeStampUseNonce.Checked = conf.TimeStampUseNonce;
                this.comboBoxTimeStampHashAlgorithm.Text = conf.TimeStampHashAlgorithm;
            }
            catch (Exception ex)
            {
                throw new Exception("Ayarları okurken hata oluştu: " + ex.Message);
            }
        }

        /// <summary>
        /// Wired to Load in InitializeComponent. The defaults come first so that stored values
        /// overwrite them.
        /// </summary>
        private void FrmTimeStamp_Load(object sender, EventArgs e)
        {
            try
            {
                setInitialValues();
                loadConfiguration();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Shared by both the authentication and policy checkboxes.
        /// </summary>
        private void checkBoxInterfaceCheck_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                interfaceCheck();
            }
            catch { }
        }

        /// <summary>
        /// Choosing No leaves every control unchanged. The information box appears only after
        /// restoreDefaults has run.
        /// </summary>
        private void buttonRestoreDefaults_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dialogResult = MessageBox.Show("Varsayılan ayarları geri yüklemek istediğinize emin misiniz.?", "Uyarı", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (dialogResult == System.Windows.Forms.DialogResult.Yes)
                {
                    restoreDefaults();
                    MessageBox.Show("Varsayılan ayarlar yüklendi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Validation runs before saving, so an invalid entry never reaches the file. If either
        /// step throws, Close is skipped and the form stays open with the user's entries intact.
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            try
            {
                verifyConfiguration();
                saveConfiguration();
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Txt.MsgBox.warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Chooses the hover image from the button's Tag; in this form the tags are "Restore",
        /// "Cancel" and "OK". Tag must be non-null for ToString, and an unmatched tag leaves the
        /// image as it is.
        /// </summary>
        private void button_MouseHover(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            switch (btn.Tag.ToString())
            {
                case "Exit":
                    btn.Image = eMarkBasic.Properties.Resources.cikis_over;
                    break;
                case "Sign":
                    btn.Image = eMarkBasic.Properties.Resources.imzala_over;
                    break;
                case "Restore":
                    btn.Image = eMarkBasic.Properties.Resources.varsayilan_ayarlar_over;
                    break;
                case "Cancel":
                    btn.Image = eMarkBasic.Properties.Resources.iptal_over;
                    break;
                case "OK":
                    btn.Image = eMarkBasic.Properties.Resources.tamam_over;
                    break;
                case "Settings":
                    btn.Image = eMarkBasic.Properties.Resources.zaman_damgasi_ayarlari_over;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Undoes button_MouseHover, so both switches must list the same tags for each hover image
        /// to be restored on leave.
        /// </summary>
        private void button_MouseLeave(object sender, EventArgs e)
        {
            Button btn = (Button)sender;
            switch (btn.Tag.ToString())
            {
                case "Exit":
                    btn.Image = eMarkBasic.Properties.Resources.cikis;
                    break;
                case "Sign":
                    btn.Image = eMarkBasic.Properties.Resources.imzala;
                    break;
                case "Restore":
                    btn.Image = eMarkBasic.Properties.Resources.varsayilan_ayarlar;
                    break;
                case "Cancel":
                    btn.Image = eMarkBasic.Properties.Resources.iptal;
                    break;
                case "OK":
                    btn.Image = eMarkBasic.Properties.Resources.tamam;
                    break;
                case "Settings":
                    btn.Image = eMarkBasic.Properties.Resources.zaman_damgasi_ayarlari;
                    break;
                default:
                    break;
            }
        }

    }
}
