/*
 * Runs the main window of a PDF signing tool, where the user picks a source PDF by dialog or by
 * dropping it, gets a destination path with an "[imzali]" suffix, and picks a certificate from the
 * current user's store. The combo box entries line up with signingCerts shifted by one, because
 * entry 0 is a placeholder. On load, the form is shown and loadConfiguration selects the
 * certificate whose thumbprint was saved or read from the card. Signing runs its checks in a fixed
 * order: token present, paths and password, certificate expiry, settings saved, licence, then the
 * signature settings dialog. Only after all of these does it write the signed bytes. The licence
 * state in Demo and EndDate is read from the settings file, refreshed from licence replies and
 * written back by UpdateProtect.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PDFSignDll;
using System.IO;
using tr.gov.tubitak.uekae.esya.api.smartcard.pkcs11;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using System.Security.Cryptography.X509Certificates;

namespace eMarkBasic
{
    public partial class frm_main : Form
    {
        /// <summary>
        /// InitializeComponent builds the controls and wires every handler below; the real start-up
        /// work happens in MainForm_Load.
        /// </summary>
        public frm_main()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Set by loadConfiguration, true when the stored certificate can be resolved and false
        /// when that lookup throws; while false, verifyConfiguration calls
        /// selectTheDigitalCertificate before signing.
        /// </summary>
        bool digitalCertificateIsAvailable = false;

        /// <summary>
        /// Filled by showCertificatesFromStore. Combo entry i (from 1) shows signingCerts[i - 1],
        /// so every lookup from the combo subtracts one.
        /// </summary>
        X509Certificate2Collection signingCerts = new X509Certificate2Collection();

        /// <summary>
        /// 1 selects the demo status text and the LisansKayit path in LisansKontrol, 0 the licensed
        /// text and the LisansKontrol path; read from settings, replaced from licence replies and
        /// saved by UpdateProtect.
        /// </summary>
        int Demo = 0;
        bool isCanceled = false;
        /// <summary>
        /// While true, comboBoxCertificates_SelectedIndexChanged skips the certificate details and
        /// private-key warning. loadConfiguration clears it when a saved or token thumbprint
        /// matches, and selecting the placeholder clears it as well.
        /// </summary>
        private bool NewOpen = true;

        /// <summary>
        /// Licence end date, today by default; LisansKontrol counts the remaining days from it and
        /// UpdateProtect writes it to the settings file.
        /// </summary>
        DateTime EndDate = System.DateTime.Today;
        DateTime sysEndDate = System.DateTime.Today;

        /// <summary>
        /// Thumbprint of the card's signature certificate. It stays empty until
        /// ReadingCertFromToken succeeds, and loadConfiguration matches store thumbprints against
        /// it when no thumbprint is saved.
        /// </summary>
        string TokenCert = "";
        /// <summary>
        /// Serial and subject name of the chosen certificate, set by getCertificateInfo, by the
        /// fallback in MainForm_Load and by btn_lisans_Click. LisansKontrol refuses to go on while
        /// either is empty, and the serial finds the certificate for the expiry check before
        /// signing.
        /// </summary>
        private string certSerial;
        private string certPerson;
  
        #region Form Methods

        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Process-wide setting: later HTTP requests made through ServicePointManager-based
                // classes stop sending an Expect: 100-continue header and waiting for the interim
                // reply.
                System.Net.ServicePointManager.Expect100Continue = false;
            }
            catch { }

            try
            {
                
              X509Certificate2Collection s;

              // Only the count matters here; an empty store gives a warning but loading still
              // continues, and the combo box is filled separately by showCertificatesFromStore.
              s = GetCertificatesFromStore(StoreLocation.CurrentUser);

              if (s.Count == 0)
              {

                  MessageBox.Show("Dijital imza için kullanılacak Smart Kart veya USB eToken cihazını takın");
              }


              // The window is shown before the settings are loaded, so any message boxes raised
              // while the certificates are read appear after it.
              base.Show();

              // setInitialValues runs first; loadConfiguration then clears and refills the combo
              // box and selects the stored or token certificate.
              setInitialValues();
              this.loadConfiguration(false);

              try
              {
                  // Both banners are read from the application folder; a missing or unreadable
                  // image leaves the picture box empty with no message.
                  pictureBoxBanner.Image = Image.FromFile(Application.StartupPath + @"\banner.png");
              }
              catch
              {
              }
              try
              {
                  pictureBoxBottomBanner.Image = Image.FromFile(Application.StartupPath + @"\altbanner.png");
              }
              catch
              {
              }


            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // certSerial is already set when getCertificateInfo ran during loading; otherwise both
            // fields come from the current combo entry. With the placeholder or nothing selected,
            // the index is negative, the lookup throws, and both stay null, which LisansKontrol
            // reports later.
            if (certSerial == null)
            {
                
                try
                {
                    certSerial = signingCerts[comboBoxCertificates.SelectedIndex - 1].GetSerialNumberString();
                    certPerson = signingCerts[comboBoxCertificates.SelectedIndex - 1].GetNameInfo(X509NameType.SimpleName, false);
                }
                catch
                {

                }
               
            }

        }
        #endregion



          /// <summary>
          /// Decides whether signing may proceed. In demo mode the certificate is registered
          /// through LisansKayit, otherwise it is checked through LisansKontrol. In both replies
          /// element 0 is a status, where only "0000" gives Demo = 0, and element 2 is an end date
          /// applied unless it parses to DateTime.MinValue. The new state is saved by UpdateProtect
          /// before the remaining days are counted.
          /// </summary>
          private bool LisansKontrol()
        {
            Settings lisans = null;

            if (String.IsNullOrEmpty(certSerial))
            {
                System.Windows.Forms.MessageBox.Show("Sertifika seçili değil");
                return false;
            }

            if (String.IsNullOrEmpty(certPerson))
            {
                System.Windows.Forms.MessageBox.Show("Sertifika kişi bilgisi okunamadı.");
                return false;
            }


            if (this.Demo == 1)
            {
                string[] DemoLisans;


                DemoLisans = lisansHelper.LisansKayit(certPerson,"demo", "demo", certSerial, labelDigitalCertificateInfo.Text,"","",0);

                // Either status ends the check before EndDate, Demo or the settings file change.
                if (DemoLisans[0] == "HATA" || DemoLisans[0] == "9999")
                {
                    MessageBox.Show("Demo versiyonda lisans erişim hatası. ");
                    return false;
                }
                if (Convert.ToDateTime(DemoLisans[2]) != DateTime.MinValue)
                    this.EndDate = Convert.ToDateTime(DemoLisans[2].ToString());

                if (DemoLisans[0] != "0000")
                    this.Demo = 1;
                else
                    this.Demo = 0;
                UpdateProtect();

            }
            else
            {
				int MasterLisans = 0;
                string gecerlilik="";

                // EndDate is passed by reference, so the call itself may change it before element
                // 2 of the reply is applied.
                string[] Lisans = lisansHelper.LisansKontrol(certSerial, labelDigitalCertificateInfo.Text, ref gecerlilik,ref gecerlilik,ref gecerlilik, ref this.EndDate, ref MasterLisans, ref gecerlilik, ref gecerlilik, ref MasterLisans);
                if (Convert.ToDateTime(Lisans[2]) != DateTime.MinValue)
                    this.EndDate = Convert.ToDateTime(Lisans[2].ToString());

                if (Lisans[0] != "0000")
                    this.Demo = 1;
                else
                    this.Demo = 0;
                UpdateProtect();
            }

            double Result;



            // Example: an EndDate three days after today gives 3, so the remaining-days warning
            // shows and true is returned; an EndDate equal to today gives 0 and signing is
            // refused. Five days or more pass without a message.
            Result = (this.EndDate - DateTime.Today).TotalDays;

            if (this.Demo == 1)
                lblLisans.Text = "DEMO kullanım " + Result.ToString() + " gün daha kullanabilirsiniz";
            if (this.Demo == 0)
                lblLisans.Text = "LİSANSLI kullanım , Geçerlilik tarihi:" + this.EndDate.ToShortDateString();

            if ((Result < 5) && (Result > 0))
            {
                MessageBox.Show("eMark ile imzalama yapabilmeniz için " + Result.ToString() + " gün hakkınız kalmıştır.");
                return true;
            }
            else if (Result <= 0)
            {
                MessageBox.Show("eMark kullanım hakkınız kalmamıştır. Lütfen lisans alınız..");
                return false;
            }
            else
                return true;

        }

        /// <summary>
        /// Loads the library licence before asking the card manager whether a token is present; any
        /// exception counts as no token, so callers only ever see true or false.
        /// </summary>
        private bool TokenKontrol()
        {
            bool retVal = false;

            try
            {
                Helper.loadFreeLicense();
                retVal = SmartCardManager.TokenControl(); 
            }
            catch (Exception Err)
            {
                retVal = false;
            }

            return retVal;
        }


        /// <summary>
        /// Stores the thumbprint of the card's signature certificate in TokenCert. Any exception
        /// from the card calls is swallowed and leaves TokenCert with its previous value, empty at
        /// first.
        /// </summary>
        private void ReadingCertFromToken()
        {

            
            try
            {
                Helper.loadFreeLicense();

                
                SmartCardManager eImzaKart;

                eImzaKart = SmartCardManager.getInstance();

                ECertificate sertifika = eImzaKart.getSignatureCertificate(true, false);

                sertifika.asX509Certificate2().Verify();

               TokenCert =  sertifika.asX509Certificate2().Thumbprint;

             
            }
            catch (Exception err)
            {
            }
        }
        #region Options

        /// <summary>
        /// interfaceCheck enables the password box only while the password checkbox is checked; the
        /// handler also runs when code changes Checked.
        /// </summary>
        private void checkBoxInterfaceCheck_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                interfaceCheck();
            }
            catch { }
        }

        #endregion
        #region Certificate Operations
        /// <summary>
        /// selectTheDigitalCertificate saves the settings and refreshes the list. If only the
        /// placeholder is present, it reads the card and refreshes again, then reloads the settings
        /// so the saved thumbprint picks the entry.
        /// </summary>
        private void buttonSelectDigitalCertificate_Click(object sender, EventArgs e)
        {
            try
            {
                selectTheDigitalCertificate();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

   
        #region Signature Options
        private void buttonSignatureAppearance_Click(object sender, EventArgs e)
        {
            try
            {
                // Opened modally; nothing on this form is reloaded after the dialog closes.
                frm_imzaAyarlari frmSignatureAppearance = new frm_imzaAyarlari();
                frmSignatureAppearance.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        private void buttonTimeStampSettings_Click(object sender, EventArgs e)
        {
            try
            {
                // Opened modally; nothing on this form is reloaded after the dialog closes.
                frm_zamanDamgasi frmTimeStampSettings = new frm_zamanDamgasi();
                frmTimeStampSettings.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region Configuration Go Forward
        
        /// <summary>
        /// Also bound to the Exit menu item. The settings, including the selected certificate
        /// thumbprint, are saved first; a failed save is ignored, so the application exits either
        /// way.
        /// </summary>
        private void buttonExit_Click(object sender, EventArgs e)
        {
            try
            {
                this.saveConfiguration();
            }
            catch
            {
                //Don't show the exceptions occurring here.
            }
            //Exit the application.
            Application.Exit();
        }
        #endregion

        #region eMarkBasic Help
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                frm_hakkinda frmAbout = new frm_hakkinda();
                frmAbout.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// Saving and then reloading makes the combo box and certificate label show what was just
        /// stored.
        /// </summary>
        private void createDigitalCertificateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                saveConfiguration();
                loadConfiguration(false);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region File Save Open Operations
        #region Select PDF
        private void radioButtonSingleDocument_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Clears both paths together, so a destination derived from an earlier source
                // cannot remain.
                textBoxSourcePath.Text = "";
                textBoxDestinationPath.Clear();             
            }
            catch { }
        }
        #endregion

        #region Select Source

        /// <summary>
        /// Bound to the source button and the Open menu item; selectSinglePDFDocument also fills
        /// the destination with the "[imzali]" name next to the source.
        /// </summary>
        private void buttonSelectSource_Click(object sender, EventArgs e)
        {
            try
            {
                selectSinglePDFDocument();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion

        #region Select Destination
        /// <summary>
        /// Lets the user override the derived destination; cancelling the dialog keeps the current
        /// one.
        /// </summary>
        private void buttonSelectDestination_Click(object sender, EventArgs e)
        {
            try
            {
                saveSinglePDFDocument();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
        #endregion

        #region Load Configuration
        /// <summary>
        /// Bound to the button and the menu item. loadConfiguration(true) applies the built-in
        /// defaults without reading the file and does not write them, so the file is left as it is
        /// here.
        /// </summary>
        private void buttonRestoreDefaults_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dlgResult = MessageBox.Show("Varsayılan ayarları yüklemek istediğinize emin misiniz?", "Onay", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (dlgResult == DialogResult.Yes)
                {
                    loadConfiguration(true);
                    toolStripStatusLabel.Text = "Varsayılan ayarlar yüklendi";
                    MessageBox.Show("Varsayılan ayarlar yüklendi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Errors from the dialog or the save are shown here and in the status bar instead
                // of propagating.
                this.saveXMLConfigurationFile();
            }
            catch (Exception ex)
            {
                toolStripStatusLabel.Text = "Bir hata oluştu.";
                MessageBox.Show("Bir hata oluştu: " + ex.Message, Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void loadConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // The chosen file is read through loadConfiguration(false, path), which also
                // refreshes the certificate list and selection.
                this.loadXMLConfigurationFile();
            }
            catch (Exception ex)
            {
                toolStripStatusLabel.Text = "Bir hata oluştu.";
                MessageBox.Show("Bir hata oluştu: " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        #endregion

        #region About PDFSign
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes to the default settings file that loadConfiguration(false) reads at
                // start-up.
                saveConfiguration();
            }
            catch (Exception ex)
            {
                toolStripStatusLabel.Text = "Bir hata oluştu.";
                MessageBox.Show("Bir hata oluştu: " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }

        #endregion


        #region Document Info
        private void documentPropertiesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                String fileToShowResult = String.Empty;
                // Uses the source path when that file exists and otherwise asks for a PDF; the
                // password box text is passed even when the password checkbox is unchecked.
                if (File.Exists(textBoxSourcePath.Text))
                {
                    fileToShowResult = textBoxSourcePath.Text;
                }
                else
                {
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Multiselect = false;
                    openFileDialog.Filter = "PDF Documents *.pdf|*.pdf";
                    openFileDialog.Title = "PDF dosya seçiniz.";
                    DialogResult rslt = openFileDialog.ShowDialog();
                    if (rslt != DialogResult.OK) { return; }
                    fileToShowResult = openFileDialog.FileName;
                }
                frm_dosyaBilgi frmFileProperties = new frm_dosyaBilgi(fileToShowResult, textBoxPDFPassword.Text);
                frmFileProperties.ShowDialog();
            }
            catch (Exception ex)
            {
                toolStripStatusLabel.Text = "Bir hata oluştu.";
                MessageBox.Show("Bir hata oluştu: " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

        }
        #endregion
        #region FileDrop
        private void FrmMain_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                Array s = (Array)e.Data.GetData(DataFormats.FileDrop);
                if (s == null) return;

                // Only the first dropped item is used; any others are ignored.
                string source = s.GetValue(0).ToString();

                if (File.Exists(source))
                {
                    textBoxSourcePath.Text = source;
                    // Example: dropping C:\docs\a.pdf sets the destination to
                    // C:\docs\a[imzali].pdf.
                    textBoxDestinationPath.Text = Path.Combine(Path.GetDirectoryName(textBoxSourcePath.Text),
                                            Path.GetFileNameWithoutExtension(textBoxSourcePath.Text) + "[imzali]" + Path.GetExtension(textBoxSourcePath.Text));
                    
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message, Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void FrmMain_DragEnter(object sender, DragEventArgs e)
        {
            try
            {
                // Copy is allowed when the first item is an existing file ending in .pdf in any
                // letter case, or a directory; otherwise the effect stays at its default, or None
                // when no file list is offered.
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    Array s = (Array)e.Data.GetData(DataFormats.FileDrop);

                    string source = s.GetValue(0).ToString();
                    if (File.Exists(source) && string.Equals(Path.GetExtension(source), ".pdf", StringComparison.OrdinalIgnoreCase))
                        e.Effect = DragDropEffects.Copy;
                    // A directory is accepted here, but DragDrop does nothing with it because
                    // File.Exists is false for directories.
                    if (Directory.Exists(source))
                        e.Effect = DragDropEffects.Copy;
                }
                else
                    e.Effect = DragDropEffects.None;
            }
            catch
            { }
        }
        #endregion

        private void toolStripButtonCancel_Click(object sender, EventArgs e)
        {
            // Only sets the flag; the button is hidden again by the finally block of the signing
            // handler.
            this.isCanceled = true;
        }

       

        private void registerNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
           

        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {

        }

       
        #region Hide Set Documents Properties Menu Item

        private void imzaliDosyaBilgileriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                String fileToShowResult = String.Empty;
                // Works like the source properties item but starts from the destination path, so a
                // just-signed file is shown without a dialog.
                if (File.Exists(textBoxDestinationPath.Text))
                {
                    fileToShowResult = textBoxDestinationPath.Text;
                }
                else
                {
                    OpenFileDialog openFileDialog = new OpenFileDialog();
                    openFileDialog.Multiselect = false;
                    openFileDialog.Filter = "PDF Documents *.pdf|*.pdf";
                    openFileDialog.Title = "PDF dosya seçiniz.";
                    DialogResult rslt = openFileDialog.ShowDialog();
                    if (rslt != DialogResult.OK) { return; }
                    fileToShowResult = openFileDialog.FileName;
                }

                frm_dosyaBilgi frmFileProperties = new frm_dosyaBilgi(fileToShowResult, textBoxPDFPassword.Text);
                frmFileProperties.ShowDialog();
            }
            catch (Exception ex)
            {
                toolStripStatusLabel.Text = "Bir hata oluştu.";
                MessageBox.Show("Bir hata oluştu: " + ex.Message, "Uyarı", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion





        private void labelDigitalCertificateInfo_Click(object sender, EventArgs e)
        {
             
        }

        private void comboBoxCertificates_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Entry 0 is the placeholder; any higher entry maps to signingCerts[index - 1].
                if (comboBoxCertificates.SelectedIndex > 0)
                {
                    if (!NewOpen)
                    {
                        // getCertificateInfo also records certSerial and certPerson, so selecting
                        // an entry here changes which certificate the licence check and signing
                        // use.
                        labelDigitalCertificateInfo.Text = getCertificateInfo(signingCerts[comboBoxCertificates.SelectedIndex - 1]);
                        if (signingCerts[comboBoxCertificates.SelectedIndex - 1].HasPrivateKey == false)
                            MessageBox.Show("Seçilen e-imzanın özel anahtarı bulunamıyor.\r\nE-imza elektonik imza işlemleri için kullanılamaz.\r\n\r\nBaşka e-imza seçiniz.",
                                                  Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    // Clearing NewOpen here means a later choice of a real entry shows its details
                    // and the private-key warning.
                    labelDigitalCertificateInfo.Text = Txt.DigitalCertificates.certificateInfoIsNotAvailable;
                    NewOpen = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void pictureBoxBanner_Click(object sender, EventArgs e)
        {
           
        }

        private void btn_lisans_Click(object sender, EventArgs e)
        {
            // The token must be present and the store non-empty before the licence form opens;
            // each failure shows the same prompt and stops.
            if (!TokenKontrol())
            {
                MessageBox.Show("Dijital imza için kullanılacak Smart Kart veya USB eToken cihazını takın");
                
                return;
            }

            X509Certificate2Collection s;

              s = GetCertificatesFromStore(StoreLocation.CurrentUser);

              if (s.Count == 0)
              {

                  MessageBox.Show("Dijital imza için kullanılacak Smart Kart veya USB eToken cihazını takın");
                 
                  return;
              }

              // The serial passed to the licence form comes from the current combo entry and
              // replaces any serial set earlier.
              certSerial = signingCerts[comboBoxCertificates.SelectedIndex - 1].GetSerialNumberString();

            string label = labelDigitalCertificateInfo.Text;

            frm_lisans lisans = new frm_lisans(certSerial, label);
            lisans.ShowDialog();
        }

        private void yeniToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Reloading first can re-check the password box from settings; the lines below then
            // clear it, and unchecking runs interfaceCheck, which disables the password field.
            loadConfiguration(false);

            textBoxDestinationPath.Text = string.Empty;
            textBoxPDFPassword.Text = string.Empty;
            // Null lets the source editor show its NullText prompt again.
            textBoxSourcePath.Text = null;
            checkBoxRequirePDFPassword.Checked = false;
        }

        private void button_MouseHover(object sender, EventArgs e)
        {

            // The Tag values "Exit", "Sign", "Restore" and "sec" are set in InitializeComponent;
            // any other tag leaves the image unchanged.
            Button sndr = (Button)sender;

            switch (sndr.Tag.ToString())
            {
                case "Exit":
                    sndr.Image = Properties.Resources.cikis_over;
                    break;
                case "Sign":

                    sndr.Image = Properties.Resources.imzala_over;

                    break;
                case "Restore":
                    sndr.Image = Properties.Resources.varsayilan_ayarlar_over;
                    break;

                case "sec":
                    sndr.Image = Properties.Resources.sec_over;
                    break;
            }

        }

        private void button_MouseLeave(object sender, EventArgs e)
        {


            // Mirrors button_MouseHover, restoring the normal image for the same four Tag values.
            Button sndr = (Button)sender;

            switch (sndr.Tag.ToString())
            {
                case "Exit":
                    sndr.Image = Properties.Resources.cikis;
                    break;
                case "Sign":

                    sndr.Image = Properties.Resources.imzala;

                    break;
                case "Restore":
                    sndr.Image = Properties.Resources.varsayilan_ayarlar;
                    break;

                case "sec":
                    sndr.Image = Properties.Resources.sec;
                    break;
            }

        }

        private void buttonRefreshCertificates_Click(object sender, EventArgs e)
        {
            // Rebuilds the list and selects the first certificate, or the placeholder when there
            // is none; the saved thumbprint is not consulted.
            showCertificatesFromStore();
        }

        private void pictureBoxBottomBanner_Click(object sender, EventArgs e)
        {
            // Opens a fixed web address through the shell's default handler.
            System.Diagnostics.Process.Start("www.vendor.example");
        }

        private void yardımToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens a fixed help address through the shell's default handler.
            System.Diagnostics.Process.Start("http://www.vendor.example/help/");
        }

        /// <summary>
        /// Shared by the sign button and the sign menu item. The first try block runs the checks;
        /// any throw there is shown as a warning and ends the handler. The second try block runs
        /// the licence check and the signing itself, and its finally block resets the progress bar,
        /// cancel button and cursor on every exit from it.
        /// </summary>
        private void buttonApplyDigitalSignature_Click(object sender, System.EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The user gets one chance to insert the token while the message box is open. A
                // second failed check asks the application to exit and stops signing.
                if (!TokenKontrol())
                {
                    MessageBox.Show("Dijital imza için kullanılacak Smart Kart veya USB eToken cihazını takın");
                        
                    if(!TokenKontrol())
                    {
                        MessageBox.Show("Dijital imza için takılmadan programı kullanamazsınız!");
                        System.Windows.Forms.Application.Exit();
                        return;
                    }
                }

                // verifyConfiguration rejects a missing source, an empty or existing destination,
                // a destination equal to the source, and a checked password box left empty.
                this.verifyConfiguration();
                // The certificate is found again by certSerial. If nothing matches, Find returns
                // an empty collection and indexing it throws into the catch below.
                // GetExpirationDateString gives local time, parsed here with the current culture.
                DateTime dtCertDate = Convert.ToDateTime(signingCerts.Find(X509FindType.FindBySerialNumber, certSerial, false)[0].GetExpirationDateString());
                // An expiry equal to now also counts as expired.
                if (dtCertDate <= DateTime.Now)
                {
                    MessageBox.Show("İmza Zamanı geçerlilik zamanını aşmış.");
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    return;
                }
                // A throw here also aborts before the licence check.
                this.saveConfiguration();
            }
            catch (Exception ex)
            {
                MessageBox.Show("*" + ex.Message, Txt.MsgBox.warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Cursor = System.Windows.Forms.Cursors.Arrow;
                return;
            }

            try
            {
                #region Sign Operation
                // LisansKontrol has already shown its own message when it returns false.
                if (!LisansKontrol())
                {
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    return;
                }

                // The signature settings dialog is opened in its password mode; when islem is 2
                // after it closes, the handler ends without signing and the finally block still
                // restores the cursor.
                frm_imzaAyarlari frmParola = new frm_imzaAyarlari(true);
                Cursor.Current = System.Windows.Forms.Cursors.Arrow;
                frmParola.ShowDialog();
                Cursor.Current = Cursors.WaitCursor;
                if (frmParola.islem == 2) return;
                // The settings were saved above, before this signing object is built.
                PDFSign p = Helper.BuildPDFSignatureObject();
                p.LoadPDFDocument(textBoxSourcePath.Text);
                // The checks above ensured this path does not exist yet and differs from the
                // source; the whole signed document is held as one byte array before being
                // written.
                File.WriteAllBytes(textBoxDestinationPath.Text, p.ApplyDigitalSignature());
                // The status only decorates the status bar text; the file is already written, and
                // any status not listed keeps the plain signed message.
                DigitalCertificateStatus s = p.VerifyDigitalCertificate(p.DigitalSignatureCertificate);
                toolStripStatusLabel.Text = "PDF İmzalandı ";
                switch (s)
                {
                    case DigitalCertificateStatus.CertificateIsNotValid:
                        {
                            toolStripStatusLabel.Text += " İmza Zamanı geçerli değil ";
                            break;
                        }
                    case DigitalCertificateStatus.CertificateIsRevoked:
                        {
                            toolStripStatusLabel.Text += " İmza İptal edilmiş ";
                            break;
                        }
                    case DigitalCertificateStatus.CertificateIsValid:
                        {
                            toolStripStatusLabel.Text += " İmza Zamanı geçerli";
                            break;
                        }
                }
                MessageBox.Show("Dosya başarılı bir şekilde imzalandı.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
               
                // The paths are cleared so the same document is not signed twice by accident;
                // UpdateProtect then stores the Demo and EndDate values from the licence check.
                textBoxSourcePath.Text = null;
                this.textBoxDestinationPath.Text = "";
                    UpdateProtect();
                #endregion
            }
            catch (Exception err)
            {
                 // Creating a SmartCardManager here is a token probe. The original error is
                 // reported whether or not the probe also throws.
                 try
                    {
                        Helper.loadFreeLicense();
                        SmartCardManager eImzaKart = new SmartCardManager();
                    }
                    catch (Exception errNoToken)
                    {

                        MessageBox.Show("Bir hata oluştu: " + err.Message, Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.toolStripProgressBarSign.Visible = false;
                        toolStripButtonCancel.Visible = false;
                        this.Cursor = Cursors.Arrow;
                        return;
                    }
                
                // Reached when the probe succeeds; the error is shown just as in the probe's
                // catch, and the finally block resets the controls.
                MessageBox.Show("Bir hata oluştu: " + err.Message, Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs after the early returns of the second try block as well, including the
                // dialog's islem 2 exit.
                this.toolStripProgressBarSign.Visible = false;
                toolStripButtonCancel.Visible = false;
                this.Cursor = Cursors.Arrow;
            }
        }

    }
}
