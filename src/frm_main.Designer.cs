using System;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;

namespace eMarkBasic
{
    partial class frm_main
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void setInitialValues()
        {
            try
            {
                toolStripStatusLabelVersion.Text = "Version: " + Application.ProductVersion.Substring(0, 3);
                this.comboBoxCertificates.SelectedIndex = 0;
            }
            catch
            { //very unlikely to happen. do not interrupt.
            }
        }

        private void interfaceCheck()
        {
            #region Options
            try { this.textBoxPDFPassword.Enabled = checkBoxRequirePDFPassword.Checked; }
            catch { }
            #endregion
        }

        private void verifySinglePDFDocumentConfiguration()
        {
            try
            {
                if (String.IsNullOrEmpty(textBoxSourcePath.Text))
                    throw new Exception("İmzalanacak PDF dosyasını seçiniz.");

                //Verify the source PDF file;
                try
                {
                    Path.GetFullPath(textBoxSourcePath.Text);
                }
                catch (Exception err) { throw new Exception("Geçersiz PDF Dosyası : " + err.Message); }

                if (!File.Exists(textBoxSourcePath.Text))
                    throw new Exception("PDF dosyası bulunamadı.");

                if (String.IsNullOrEmpty(textBoxDestinationPath.Text))
                    throw new Exception("İmzalı PDF dosyası için hedef dosya bilgisi seçiniz.");

                //Verify the destination PDF file name;
                try
                {
                    Path.GetFullPath(textBoxDestinationPath.Text);
                }
                catch (Exception err) { throw new Exception("Hedef dosya yolu geçerli değil: " + err.Message); }

                if (Path.GetFullPath(textBoxSourcePath.Text).ToUpper() == Path.GetFullPath(textBoxDestinationPath.Text).ToUpper())
                    throw new Exception("İmzalı PDF dosyasının adı kaynaktaki dosya adı ile aynı olamaz");

                if (File.Exists(textBoxDestinationPath.Text))
                    throw new Exception("Hedef dosya zaten mevcut.");
            }
            catch (Exception err) { throw new Exception(err.Message); }

        }

    
        private X509Certificate2Collection GetCertificatesFromStore(StoreLocation  store)
        {
            X509Store x509Store = new X509Store();
            try
            {
                x509Store = new X509Store(StoreName.My,
                 store);

                x509Store.Open(OpenFlags.OpenExistingOnly);

                return x509Store.Certificates.Find(X509FindType.FindByIssuerName, string.Empty, false);
            }
            catch
            {
                throw;
            }
            finally
            {
                x509Store.Close();
            }
 
        }

        private string getCSPName(X509Certificate2 cert)
        {
            string CSPName = string.Empty;
            try
            {
            RSACryptoServiceProvider rsaProvider = cert.PrivateKey as RSACryptoServiceProvider;
               
            CSPName =rsaProvider.CspKeyContainerInfo.ProviderName;
            }
            catch
            {}
               
            return CSPName;
     
        }
        private string getCertificateInfo(X509Certificate2 cert)
        {
            try
            {

                string CSPName = getCSPName(cert);

                if (CSPName != string.Empty)
                    CSPName = ", Certificate Service Provider: " + CSPName;
               
                certSerial =cert.GetSerialNumberString();
                certPerson =cert.GetNameInfo(X509NameType.SimpleName,false);
                return
                    "Verilen: " + cert.GetNameInfo(X509NameType.SimpleName, false) +
                    ", Veren kuruluş: " + cert.GetNameInfo(X509NameType.SimpleName, true) +
                    ", Geçerlilik tarihi: " + cert.NotAfter.ToShortDateString() + CSPName;
            }
            catch
            {
                return Txt.DigitalCertificates.certificateInfoIsNotAvailable;
            }

        }

        private void showCertificatesFromStore()
        {
            try
            {
                signingCerts = GetCertificatesFromStore(StoreLocation.CurrentUser);

                this.comboBoxCertificates.Items.Clear();
                this.comboBoxCertificates.Items.Add("<e-imza seçili değil>");

                foreach (X509Certificate2 certificate in signingCerts)
                    comboBoxCertificates.Items.Add(certificate.GetNameInfo(X509NameType.SimpleName, false));

                if (signingCerts.Count > 0)
                    comboBoxCertificates.SelectedIndex = 1;
                else
                {
                    comboBoxCertificates.SelectedIndex = 0;
                    labelDigitalCertificateInfo.Text = "e-imza bulunamadı.";

                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, Txt.MsgBox.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void selectTheDigitalCertificate()
        {
            
            saveConfiguration();

            this.showCertificatesFromStore();
            if (comboBoxCertificates.Items.Count == 1)
            {
                ReadingCertFromToken();


            }
            showCertificatesFromStore();
            this.loadConfiguration(false);
        }
        private void verifyConfiguration()
        {
            try
            {
                #region Settings
                this.verifySinglePDFDocumentConfiguration();

                if (this.checkBoxRequirePDFPassword.Checked && String.IsNullOrEmpty(this.textBoxPDFPassword.Text))
                    throw new Exception("Şifre girmelisiniz.");

                if (!this.digitalCertificateIsAvailable)
                {
                    selectTheDigitalCertificate();
                }

                #endregion
            }
            catch (Exception err) { throw new Exception(err.Message); }
        }

        /// <summary>
        /// Save the configuration to the default configuration file.
        /// </summary>
        private void saveConfiguration()
        {
            try
            {
                string path = Txt.defaultConfigurationFile;
                saveConfiguration(path);
            }
            catch { throw; }
        }
        /// <summary>
        /// Save the configuration
        /// </summary>
        private void saveConfiguration(string path)
        {
            try
            {
                Settings conf = new Settings(Txt.defaultConfigurationFile);
                conf.ReadConfiguration();
                //Parola
                conf.RequirePDFPassword = checkBoxRequirePDFPassword.Checked;
                if (checkBoxRequirePDFPassword.Checked) conf.PDFPassword = this.textBoxPDFPassword.Text;
                conf.UseCertificatesFromMicrosoftStore = true;
                conf.CertificateStore = "Current User";
                conf.ShowExpiredCertificates = false;
                if (comboBoxCertificates.SelectedIndex > 0)
                  conf.MicrosoftStoreDigitalCertificateThumbprint = signingCerts[comboBoxCertificates.SelectedIndex-1].Thumbprint;
                //Save 
                conf.SaveConfiguration(path);
            }
            catch (Exception err)
            {
                throw new Exception("Ayarları kaydederken hata oluştu " + err.Message);
            }
        }

        /// <summary>
        /// Load configutarion from default settings
        /// </summary>
        /// <param name="loadDefaults">if true then the built-in default settings are used without reading the file. If false then the settings are read from the default configuration file.</param>
        private void loadConfiguration(bool loadDefaults)
        {
            try
            {
                string path = Txt.defaultConfigurationFile;
                loadConfiguration(loadDefaults, path);
            }
            catch { throw; }
        }
        private void loadConfiguration(bool loadDefaults, string path)
        {
            //Load Configurations
            try
            {
                Settings conf = new Settings(path);
                if (!loadDefaults) conf.ReadConfiguration();
                //Parola ayarı
                checkBoxRequirePDFPassword.Checked = conf.RequirePDFPassword;
                textBoxPDFPassword.Text = conf.PDFPassword;
                if (conf.PDFPassword == String.Empty)
                    checkBoxRequirePDFPassword.Checked = false;




                //sertifikalar için mevcut ayar
                try
                {
                    this.showCertificatesFromStore();
                    if (!String.IsNullOrEmpty(conf.MicrosoftStoreDigitalCertificateThumbprint))
                    {
                        bool certNotFound=false;
                        for (int i = 0; i < signingCerts.Count; i++)
                        {
                            if (signingCerts[i].Thumbprint == conf.MicrosoftStoreDigitalCertificateThumbprint)
                            {
                                this.comboBoxCertificates.SelectedIndex = i + 1;
                                certNotFound=true;
                                NewOpen = false;
                            }
                            this.digitalCertificateIsAvailable = true;
                        }
                        if (!certNotFound) comboBoxCertificates.SelectedIndex = 0;
                    }
                    else
                    {
                        ReadingCertFromToken();
                        bool certNotFound=false;
                        for (int i = 0; i < signingCerts.Count; i++)
                        {

                            if (signingCerts[i].Thumbprint == TokenCert)
                            {
                                this.comboBoxCertificates.SelectedIndex = i + 1;
                                certNotFound = true;
                                NewOpen = false;
                                conf.MicrosoftStoreDigitalCertificateThumbprint = signingCerts[i].Thumbprint;

                            }
                        }
                        if (!certNotFound) comboBoxCertificates.SelectedIndex = 0;

                        if (this.comboBoxCertificates.SelectedIndex > 0)
                            labelDigitalCertificateInfo.Text = getCertificateInfo(this.signingCerts[this.comboBoxCertificates.SelectedIndex - 1]);
                    }


                }
                catch (System.Exception exp)
                {
                    System.Windows.Forms.MessageBox.Show(
                        "e-imza okunurken hata oluştu : " + exp.Message, "Hata");

                }

                try
                {
                    if (conf.UseCertificatesFromMicrosoftStore)
                        this.labelDigitalCertificateInfo.Text = Helper.getCertificateInfoWithIssuer(
                Helper.GetCertificateFromStore(conf.CertificateStore, conf.MicrosoftStoreDigitalCertificateThumbprint), false);
                    digitalCertificateIsAvailable = true;
                }
                catch
                {
                    labelDigitalCertificateInfo.Text = Txt.MainForm.certificateInfoIsNotAvailable;
                    digitalCertificateIsAvailable = false;
                }


                try
                {
                    Demo = conf.Demo;

                }
                catch
                {
                    Demo = 1;
                }
                try
                {

                    EndDate = conf.EndDate;


                }
                catch
                {

                    EndDate = System.DateTime.Today;

                }
                if (Demo == 1)
                    lblLisans.Text = "DEMO kullanım , Geçerlilik tarihi:" + EndDate.ToShortDateString();
                if (Demo == 0)
                    lblLisans.Text = "LİSANSLI kullanım , Geçerlilik tarihi:" + EndDate.ToShortDateString();
            }
            catch (Exception err)
            {
                throw new Exception("Ayarları okurken hata oluştu: " + err.Message);
            }
        }
        #region Select PDF
        private void selectSinglePDFDocument()
        {
            try
            {
                OpenFileDialog singleOpen = new OpenFileDialog();
                singleOpen.Multiselect = false;
                singleOpen.Filter = "PDF Documents *.pdf|*.pdf";
                singleOpen.Title = "PDF dosyası seçiniz.";
                if (singleOpen.ShowDialog() != DialogResult.OK) { return; }
                //Do operations
                this.textBoxSourcePath.Text = singleOpen.FileName;
                this.textBoxDestinationPath.Text = Path.Combine(Path.GetDirectoryName(textBoxSourcePath.Text),
                        Path.GetFileNameWithoutExtension(textBoxSourcePath.Text) + "[imzali]" + Path.GetExtension(textBoxSourcePath.Text));

            }
            catch (Exception err) { throw new Exception("Bir hata oluştu: " + err.Message); }
        }

        private void saveSinglePDFDocument()
        {
            try
            {
                SaveFileDialog singleSave = new SaveFileDialog();
                try
                {
                    singleSave.InitialDirectory = Path.GetDirectoryName(textBoxSourcePath.Text);
                    singleSave.FileName = Path.GetFileNameWithoutExtension(textBoxSourcePath.Text) + "[imzali]";
                }
                catch { }
                singleSave.AddExtension = true;
                singleSave.Filter = "PDF Documents *.pdf|*.pdf";
                singleSave.Title = "İmzalı PDF dosyayı kaydedin.";
                if (singleSave.ShowDialog() != DialogResult.OK) { return; }
                //do operation
                this.textBoxDestinationPath.Text = singleSave.FileName;
            }
            catch (Exception err) { throw new Exception("Bir hata oluştu: " + err.Message); }
        } 
        #endregion

        #region Load-Save From File
        private void saveXMLConfigurationFile()
        {
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.AddExtension = true;
                saveFileDialog.Filter = "XML Documents *.xml|*.xml";
                saveFileDialog.Title = "Ayar dosyasını kaydet";

                if (saveFileDialog.ShowDialog() != DialogResult.OK) { return; }
                //Save
                this.saveConfiguration(saveFileDialog.FileName);
                toolStripStatusLabel.Text = "Ayar dosyası kaydedildi : " + Path.GetFileName(saveFileDialog.FileName);
                MessageBox.Show("Ayar dosyası başarılı bir şekilde kaydedildi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        private void loadXMLConfigurationFile()
        {
            try
            {
                OpenFileDialog openFileDialog = new OpenFileDialog();
                openFileDialog.Multiselect = false;
                openFileDialog.Filter = "XML Documents *.xml|*.xml";
                openFileDialog.Title = "Ayar dosyasını yükleyiniz.";
                DialogResult rslt = openFileDialog.ShowDialog();
                if (rslt != DialogResult.OK) { return; }
                this.loadConfiguration(false, openFileDialog.FileName);
                toolStripStatusLabel.Text = "Ayar dosyası yüklendi. " + Path.GetFileName(openFileDialog.FileName);
                MessageBox.Show("Ayarlar yüklendi.", "Bilgi", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }
        private void UpdateProtect()
        {
            try
            {
                this.UpdateProtect(Txt.defaultConfigurationFile);
            }
            catch { throw; }
        }
        private void UpdateProtect(string path)
        {
            //Load Configurations
            try
            {
                Settings conf = new Settings(path);
                conf.ReadConfiguration();
                conf.EndDate = this.EndDate;
                conf.Demo = this.Demo;
                conf.SaveConfiguration(path);
            }
            catch (Exception err)
            {
                throw new Exception("Ayarları okurken hata oluştu: " + err.Message);
            }
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_main));
            this.groupBoxPath = new System.Windows.Forms.GroupBox();
            this.textBoxSourcePath = new DevExpress.XtraEditors.MemoEdit();
            this.textBoxPDFPassword = new System.Windows.Forms.TextBox();
            this.checkBoxRequirePDFPassword = new System.Windows.Forms.CheckBox();
            this.buttonSelectDestination = new System.Windows.Forms.Button();
            this.labelDestination = new System.Windows.Forms.Label();
            this.textBoxDestinationPath = new System.Windows.Forms.TextBox();
            this.labelSource = new System.Windows.Forms.Label();
            this.buttonSelectSource = new System.Windows.Forms.Button();
            this.labelDigitalCertificateInfo = new System.Windows.Forms.Label();
            this.groupBoxCertificate = new System.Windows.Forms.GroupBox();
            this.buttonRefreshCertificates = new System.Windows.Forms.Button();
            this.comboBoxCertificates = new System.Windows.Forms.ComboBox();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yeniToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.documentPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imzaliDosyaBilgileriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.applyDigitalSignatureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.customizeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.signatureAppearanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timeStampingSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_lisans = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreDefaultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registerNowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yardımToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBarSign = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripButtonCancel = new System.Windows.Forms.ToolStripButton();
            this.toolStripStatusLabelSeparator = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLisans = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mmmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.kkkToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pictureBoxBottomBanner = new System.Windows.Forms.PictureBox();
            this.pictureBoxBanner = new System.Windows.Forms.PictureBox();
            this.buttonExit = new System.Windows.Forms.Button();
            this.buttonRestoreDefaults = new System.Windows.Forms.Button();
            this.buttonApplyDigitalSignature = new System.Windows.Forms.Button();
            this.groupBoxPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSourcePath.Properties)).BeginInit();
            this.groupBoxCertificate.SuspendLayout();
            this.menuStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottomBanner)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBanner)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxPath
            // 
            this.groupBoxPath.Controls.Add(this.textBoxSourcePath);
            this.groupBoxPath.Controls.Add(this.textBoxPDFPassword);
            this.groupBoxPath.Controls.Add(this.checkBoxRequirePDFPassword);
            this.groupBoxPath.Controls.Add(this.buttonSelectDestination);
            this.groupBoxPath.Controls.Add(this.labelDestination);
            this.groupBoxPath.Controls.Add(this.textBoxDestinationPath);
            this.groupBoxPath.Controls.Add(this.labelSource);
            this.groupBoxPath.Controls.Add(this.buttonSelectSource);
            this.groupBoxPath.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxPath.Location = new System.Drawing.Point(0, 104);
            this.groupBoxPath.Name = "groupBoxPath";
            this.groupBoxPath.Size = new System.Drawing.Size(500, 144);
            this.groupBoxPath.TabIndex = 0;
            this.groupBoxPath.TabStop = false;
            this.groupBoxPath.Text = "PDF dosyanızı seçiniz";
            // 
            // textBoxSourcePath
            // 
            this.textBoxSourcePath.Location = new System.Drawing.Point(67, 17);
            this.textBoxSourcePath.Name = "textBoxSourcePath";
            this.textBoxSourcePath.Properties.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxSourcePath.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textBoxSourcePath.Properties.Appearance.Options.UseBackColor = true;
            this.textBoxSourcePath.Properties.Appearance.Options.UseFont = true;
            this.textBoxSourcePath.Properties.Appearance.Options.UseTextOptions = true;
            this.textBoxSourcePath.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.textBoxSourcePath.Properties.AppearanceDisabled.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.textBoxSourcePath.Properties.AppearanceDisabled.Options.UseForeColor = true;
            this.textBoxSourcePath.Properties.NullText = "İmzalanacak PDF \'i seçiniz yada sürükleyip bırakınız";
            this.textBoxSourcePath.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxSourcePath.Size = new System.Drawing.Size(385, 42);
            this.textBoxSourcePath.TabIndex = 62;
            // 
            // textBoxPDFPassword
            // 
            this.textBoxPDFPassword.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxPDFPassword.Enabled = false;
            this.textBoxPDFPassword.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxPDFPassword.Location = new System.Drawing.Point(199, 65);
            this.textBoxPDFPassword.Name = "textBoxPDFPassword";
            this.textBoxPDFPassword.Size = new System.Drawing.Size(252, 22);
            this.textBoxPDFPassword.TabIndex = 7;
            this.toolTip1.SetToolTip(this.textBoxPDFPassword, "Şifrelenmiş PDF i imzalamak için şifre giriniz..");
            this.textBoxPDFPassword.UseSystemPasswordChar = true;
            // 
            // checkBoxRequirePDFPassword
            // 
            this.checkBoxRequirePDFPassword.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxRequirePDFPassword.Location = new System.Drawing.Point(67, 65);
            this.checkBoxRequirePDFPassword.Name = "checkBoxRequirePDFPassword";
            this.checkBoxRequirePDFPassword.Size = new System.Drawing.Size(126, 22);
            this.checkBoxRequirePDFPassword.TabIndex = 6;
            this.checkBoxRequirePDFPassword.Text = "PDF açılış şifresi";
            this.toolTip1.SetToolTip(this.checkBoxRequirePDFPassword, "Şifrelenmiş PDF i imzalamak için şifre giriniz..");
            this.checkBoxRequirePDFPassword.UseVisualStyleBackColor = false;
            this.checkBoxRequirePDFPassword.CheckedChanged += new System.EventHandler(this.checkBoxInterfaceCheck_CheckedChanged);
            // 
            // buttonSelectDestination
            // 
            this.buttonSelectDestination.BackColor = System.Drawing.Color.Transparent;
            this.buttonSelectDestination.FlatAppearance.BorderSize = 0;
            this.buttonSelectDestination.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectDestination.ForeColor = System.Drawing.Color.White;
            this.buttonSelectDestination.Image = global::eMarkBasic.Properties.Resources.sec;
            this.buttonSelectDestination.Location = new System.Drawing.Point(457, 90);
            this.buttonSelectDestination.Name = "buttonSelectDestination";
            this.buttonSelectDestination.Size = new System.Drawing.Size(38, 44);
            this.buttonSelectDestination.TabIndex = 9;
            this.buttonSelectDestination.Tag = "sec";
            this.buttonSelectDestination.Text = "...";
            this.buttonSelectDestination.UseVisualStyleBackColor = false;
            this.buttonSelectDestination.Click += new System.EventHandler(this.buttonSelectDestination_Click);
            this.buttonSelectDestination.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonSelectDestination.MouseHover += new System.EventHandler(this.button_MouseHover);
            // 
            // labelDestination
            // 
            this.labelDestination.BackColor = System.Drawing.Color.PowderBlue;
            this.labelDestination.ForeColor = System.Drawing.Color.Black;
            this.labelDestination.Location = new System.Drawing.Point(6, 93);
            this.labelDestination.Name = "labelDestination";
            this.labelDestination.Size = new System.Drawing.Size(55, 42);
            this.labelDestination.TabIndex = 8;
            this.labelDestination.Text = "Hedef";
            this.labelDestination.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textBoxDestinationPath
            // 
            this.textBoxDestinationPath.BackColor = System.Drawing.SystemColors.Info;
            this.textBoxDestinationPath.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.textBoxDestinationPath.Location = new System.Drawing.Point(67, 93);
            this.textBoxDestinationPath.Multiline = true;
            this.textBoxDestinationPath.Name = "textBoxDestinationPath";
            this.textBoxDestinationPath.Size = new System.Drawing.Size(384, 42);
            this.textBoxDestinationPath.TabIndex = 10;
            // 
            // labelSource
            // 
            this.labelSource.BackColor = System.Drawing.Color.PowderBlue;
            this.labelSource.ForeColor = System.Drawing.Color.Black;
            this.labelSource.Location = new System.Drawing.Point(6, 17);
            this.labelSource.Name = "labelSource";
            this.labelSource.Size = new System.Drawing.Size(55, 42);
            this.labelSource.TabIndex = 3;
            this.labelSource.Text = "Kaynak";
            this.labelSource.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolTip1.SetToolTip(this.labelSource, "Dosyanızı buraya sürükleyip bırakabilirsiniz...");
            // 
            // buttonSelectSource
            // 
            this.buttonSelectSource.BackColor = System.Drawing.Color.Transparent;
            this.buttonSelectSource.FlatAppearance.BorderSize = 0;
            this.buttonSelectSource.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectSource.ForeColor = System.Drawing.Color.White;
            this.buttonSelectSource.Image = global::eMarkBasic.Properties.Resources.sec;
            this.buttonSelectSource.Location = new System.Drawing.Point(457, 15);
            this.buttonSelectSource.Name = "buttonSelectSource";
            this.buttonSelectSource.Size = new System.Drawing.Size(38, 44);
            this.buttonSelectSource.TabIndex = 4;
            this.buttonSelectSource.Tag = "sec";
            this.buttonSelectSource.Text = "...";
            this.buttonSelectSource.UseVisualStyleBackColor = false;
            this.buttonSelectSource.Click += new System.EventHandler(this.buttonSelectSource_Click);
            this.buttonSelectSource.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonSelectSource.MouseHover += new System.EventHandler(this.button_MouseHover);
            // 
            // labelDigitalCertificateInfo
            // 
            this.labelDigitalCertificateInfo.Location = new System.Drawing.Point(6, 49);
            this.labelDigitalCertificateInfo.Name = "labelDigitalCertificateInfo";
            this.labelDigitalCertificateInfo.Size = new System.Drawing.Size(485, 61);
            this.labelDigitalCertificateInfo.TabIndex = 2;
            this.labelDigitalCertificateInfo.Text = "e-imza seçili değil, PDF imzalamak için e-imza seçimi yapmalısınız...";
            this.labelDigitalCertificateInfo.Click += new System.EventHandler(this.labelDigitalCertificateInfo_Click);
            // 
            // groupBoxCertificate
            // 
            this.groupBoxCertificate.Controls.Add(this.buttonRefreshCertificates);
            this.groupBoxCertificate.Controls.Add(this.comboBoxCertificates);
            this.groupBoxCertificate.Controls.Add(this.labelDigitalCertificateInfo);
            this.groupBoxCertificate.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxCertificate.Location = new System.Drawing.Point(0, 248);
            this.groupBoxCertificate.Name = "groupBoxCertificate";
            this.groupBoxCertificate.Size = new System.Drawing.Size(500, 110);
            this.groupBoxCertificate.TabIndex = 2;
            this.groupBoxCertificate.TabStop = false;
            this.groupBoxCertificate.Text = "e-imza seçiniz";
            // 
            // buttonRefreshCertificates
            // 
            this.buttonRefreshCertificates.BackColor = System.Drawing.Color.Transparent;
            this.buttonRefreshCertificates.FlatAppearance.BorderSize = 0;
            this.buttonRefreshCertificates.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRefreshCertificates.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonRefreshCertificates.Location = new System.Drawing.Point(457, 21);
            this.buttonRefreshCertificates.Name = "buttonRefreshCertificates";
            this.buttonRefreshCertificates.Size = new System.Drawing.Size(43, 22);
            this.buttonRefreshCertificates.TabIndex = 12;
            this.buttonRefreshCertificates.Tag = "sec";
            this.buttonRefreshCertificates.Text = "Yenile";
            this.buttonRefreshCertificates.UseVisualStyleBackColor = false;
            this.buttonRefreshCertificates.Click += new System.EventHandler(this.buttonRefreshCertificates_Click);
            // 
            // comboBoxCertificates
            // 
            this.comboBoxCertificates.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxCertificates.FormattingEnabled = true;
            this.comboBoxCertificates.Location = new System.Drawing.Point(6, 21);
            this.comboBoxCertificates.Name = "comboBoxCertificates";
            this.comboBoxCertificates.Size = new System.Drawing.Size(446, 22);
            this.comboBoxCertificates.TabIndex = 11;
            this.comboBoxCertificates.SelectedIndexChanged += new System.EventHandler(this.comboBoxCertificates_SelectedIndexChanged);
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.toolsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip.Size = new System.Drawing.Size(500, 24);
            this.menuStrip.TabIndex = 61;
            this.menuStrip.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.yeniToolStripMenuItem,
            this.documentPropertiesToolStripMenuItem,
            this.imzaliDosyaBilgileriToolStripMenuItem,
            this.applyDigitalSignatureToolStripMenuItem,
            this.toolStripSeparator,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.loadConfigurationToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(51, 20);
            this.fileToolStripMenuItem.Text = "Dosya";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("openToolStripMenuItem.Image")));
            this.openToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.openToolStripMenuItem.Text = "&Aç";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.buttonSelectSource_Click);
            // 
            // yeniToolStripMenuItem
            // 
            this.yeniToolStripMenuItem.Name = "yeniToolStripMenuItem";
            this.yeniToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.yeniToolStripMenuItem.Text = "Yeni";
            this.yeniToolStripMenuItem.Click += new System.EventHandler(this.yeniToolStripMenuItem_Click);
            // 
            // documentPropertiesToolStripMenuItem
            // 
            this.documentPropertiesToolStripMenuItem.Name = "documentPropertiesToolStripMenuItem";
            this.documentPropertiesToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.documentPropertiesToolStripMenuItem.Text = "Dosya Bilgileri";
            this.documentPropertiesToolStripMenuItem.Visible = false;
            this.documentPropertiesToolStripMenuItem.Click += new System.EventHandler(this.documentPropertiesToolStripMenuItem_Click);
            // 
            // imzaliDosyaBilgileriToolStripMenuItem
            // 
            this.imzaliDosyaBilgileriToolStripMenuItem.Name = "imzaliDosyaBilgileriToolStripMenuItem";
            this.imzaliDosyaBilgileriToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.imzaliDosyaBilgileriToolStripMenuItem.Text = "İmzali Dosya Bilgileri";
            this.imzaliDosyaBilgileriToolStripMenuItem.Click += new System.EventHandler(this.imzaliDosyaBilgileriToolStripMenuItem_Click);
            // 
            // applyDigitalSignatureToolStripMenuItem
            // 
            this.applyDigitalSignatureToolStripMenuItem.Name = "applyDigitalSignatureToolStripMenuItem";
            this.applyDigitalSignatureToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.applyDigitalSignatureToolStripMenuItem.Text = "İmzala...";
            this.applyDigitalSignatureToolStripMenuItem.Click += new System.EventHandler(this.buttonApplyDigitalSignature_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            this.toolStripSeparator.Size = new System.Drawing.Size(186, 6);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("saveToolStripMenuItem.Image")));
            this.saveToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.saveToolStripMenuItem.Text = "Ayaları Kaydet";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // saveAsToolStripMenuItem
            // 
            this.saveAsToolStripMenuItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
            this.saveAsToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.saveAsToolStripMenuItem.Text = "Ayarları Farklı Kaydet";
            this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
            // 
            // loadConfigurationToolStripMenuItem
            // 
            this.loadConfigurationToolStripMenuItem.Name = "loadConfigurationToolStripMenuItem";
            this.loadConfigurationToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.loadConfigurationToolStripMenuItem.Text = "Ayarları Yükle...";
            this.loadConfigurationToolStripMenuItem.Click += new System.EventHandler(this.loadConfigurationToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(186, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(189, 22);
            this.exitToolStripMenuItem.Text = "Çıkış";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.buttonExit_Click);
            // 
            // toolsToolStripMenuItem
            // 
            this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.customizeToolStripMenuItem,
            this.signatureAppearanceToolStripMenuItem,
            this.timeStampingSettingsToolStripMenuItem,
            this.btn_lisans,
            this.restoreDefaultsToolStripMenuItem});
            this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            this.toolsToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.toolsToolStripMenuItem.Text = "&Araçlar";
            // 
            // customizeToolStripMenuItem
            // 
            this.customizeToolStripMenuItem.Name = "customizeToolStripMenuItem";
            this.customizeToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.customizeToolStripMenuItem.Text = "e-imza Seçiniz...";
            this.customizeToolStripMenuItem.Visible = false;
            this.customizeToolStripMenuItem.Click += new System.EventHandler(this.buttonSelectDigitalCertificate_Click);
            // 
            // signatureAppearanceToolStripMenuItem
            // 
            this.signatureAppearanceToolStripMenuItem.Name = "signatureAppearanceToolStripMenuItem";
            this.signatureAppearanceToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.signatureAppearanceToolStripMenuItem.Text = "İmza Ayarları....";
            this.signatureAppearanceToolStripMenuItem.Click += new System.EventHandler(this.buttonSignatureAppearance_Click);
            // 
            // timeStampingSettingsToolStripMenuItem
            // 
            this.timeStampingSettingsToolStripMenuItem.Name = "timeStampingSettingsToolStripMenuItem";
            this.timeStampingSettingsToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.timeStampingSettingsToolStripMenuItem.Text = "Zaman Damgası  Ayarları...";
            this.timeStampingSettingsToolStripMenuItem.Click += new System.EventHandler(this.buttonTimeStampSettings_Click);
            // 
            // btn_lisans
            // 
            this.btn_lisans.Name = "btn_lisans";
            this.btn_lisans.Size = new System.Drawing.Size(215, 22);
            this.btn_lisans.Text = "Lisans İşlemi";
            this.btn_lisans.Click += new System.EventHandler(this.btn_lisans_Click);
            // 
            // restoreDefaultsToolStripMenuItem
            // 
            this.restoreDefaultsToolStripMenuItem.Name = "restoreDefaultsToolStripMenuItem";
            this.restoreDefaultsToolStripMenuItem.Size = new System.Drawing.Size(215, 22);
            this.restoreDefaultsToolStripMenuItem.Text = "Varsayılan Ayarları Yükle";
            this.restoreDefaultsToolStripMenuItem.Click += new System.EventHandler(this.buttonRestoreDefaults_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem,
            this.registerNowToolStripMenuItem,
            this.yardımToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(56, 20);
            this.helpToolStripMenuItem.Text = "&Yardım";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.aboutToolStripMenuItem.Text = "&Hakkında...";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // registerNowToolStripMenuItem
            // 
            this.registerNowToolStripMenuItem.Name = "registerNowToolStripMenuItem";
            this.registerNowToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.registerNowToolStripMenuItem.Text = "Kaydol...";
            this.registerNowToolStripMenuItem.Visible = false;
            this.registerNowToolStripMenuItem.Click += new System.EventHandler(this.registerNowToolStripMenuItem_Click);
            // 
            // yardımToolStripMenuItem
            // 
            this.yardımToolStripMenuItem.Name = "yardımToolStripMenuItem";
            this.yardımToolStripMenuItem.Size = new System.Drawing.Size(133, 22);
            this.yardımToolStripMenuItem.Text = "Yardım...";
            this.yardımToolStripMenuItem.Click += new System.EventHandler(this.yardımToolStripMenuItem_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel,
            this.toolStripProgressBarSign,
            this.toolStripButtonCancel,
            this.toolStripStatusLabelSeparator,
            this.lblLisans,
            this.toolStripStatusLabelVersion});
            this.statusStrip.Location = new System.Drawing.Point(0, 459);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip.Size = new System.Drawing.Size(500, 22);
            this.statusStrip.TabIndex = 8;
            this.statusStrip.Text = "statusStrip1";
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(40, 17);
            this.toolStripStatusLabel.Text = "eMark";
            // 
            // toolStripProgressBarSign
            // 
            this.toolStripProgressBarSign.Minimum = 1;
            this.toolStripProgressBarSign.Name = "toolStripProgressBarSign";
            this.toolStripProgressBarSign.Size = new System.Drawing.Size(117, 17);
            this.toolStripProgressBarSign.Value = 1;
            this.toolStripProgressBarSign.Visible = false;
            // 
            // toolStripButtonCancel
            // 
            this.toolStripButtonCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButtonCancel.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonCancel.Image")));
            this.toolStripButtonCancel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonCancel.Name = "toolStripButtonCancel";
            this.toolStripButtonCancel.Size = new System.Drawing.Size(47, 20);
            this.toolStripButtonCancel.Text = "Cancel";
            this.toolStripButtonCancel.Visible = false;
            this.toolStripButtonCancel.Click += new System.EventHandler(this.toolStripButtonCancel_Click);
            // 
            // toolStripStatusLabelSeparator
            // 
            this.toolStripStatusLabelSeparator.Name = "toolStripStatusLabelSeparator";
            this.toolStripStatusLabelSeparator.Size = new System.Drawing.Size(427, 17);
            this.toolStripStatusLabelSeparator.Spring = true;
            // 
            // lblLisans
            // 
            this.lblLisans.Name = "lblLisans";
            this.lblLisans.Size = new System.Drawing.Size(16, 17);
            this.lblLisans.Text = "...";
            // 
            // toolStripStatusLabelVersion
            // 
            this.toolStripStatusLabelVersion.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripStatusLabelVersion.Name = "toolStripStatusLabelVersion";
            this.toolStripStatusLabelVersion.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabelVersion.Text = " ";
            // 
            // toolTip1
            // 
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.toolTip1.ToolTipTitle = "eMark Bilgilendirme";
            // 
            // mmmToolStripMenuItem
            // 
            this.mmmToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kkkToolStripMenuItem});
            this.mmmToolStripMenuItem.Name = "mmmToolStripMenuItem";
            this.mmmToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.mmmToolStripMenuItem.Text = "mmm";
            // 
            // kkkToolStripMenuItem
            // 
            this.kkkToolStripMenuItem.Name = "kkkToolStripMenuItem";
            this.kkkToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.kkkToolStripMenuItem.Text = "kkk";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(118, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // pictureBoxBottomBanner
            // 
            this.pictureBoxBottomBanner.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBoxBottomBanner.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pictureBoxBottomBanner.Location = new System.Drawing.Point(0, 409);
            this.pictureBoxBottomBanner.Name = "pictureBoxBottomBanner";
            this.pictureBoxBottomBanner.Size = new System.Drawing.Size(500, 50);
            this.pictureBoxBottomBanner.TabIndex = 63;
            this.pictureBoxBottomBanner.TabStop = false;
            this.pictureBoxBottomBanner.Click += new System.EventHandler(this.pictureBoxBottomBanner_Click);
            // 
            // pictureBoxBanner
            // 
            this.pictureBoxBanner.Dock = System.Windows.Forms.DockStyle.Top;
            this.pictureBoxBanner.Location = new System.Drawing.Point(0, 24);
            this.pictureBoxBanner.Name = "pictureBoxBanner";
            this.pictureBoxBanner.Size = new System.Drawing.Size(500, 80);
            this.pictureBoxBanner.TabIndex = 62;
            this.pictureBoxBanner.TabStop = false;
            this.pictureBoxBanner.Click += new System.EventHandler(this.pictureBoxBanner_Click);
            // 
            // buttonExit
            // 
            this.buttonExit.BackColor = System.Drawing.Color.Transparent;
            this.buttonExit.FlatAppearance.BorderSize = 0;
            this.buttonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExit.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonExit.ForeColor = System.Drawing.Color.White;
            this.buttonExit.Image = global::eMarkBasic.Properties.Resources.cikis;
            this.buttonExit.Location = new System.Drawing.Point(368, 364);
            this.buttonExit.Name = "buttonExit";
            this.buttonExit.Size = new System.Drawing.Size(132, 37);
            this.buttonExit.TabIndex = 7;
            this.buttonExit.Tag = "Exit";
            this.buttonExit.Text = "Çıkış";
            this.buttonExit.UseVisualStyleBackColor = false;
            this.buttonExit.Click += new System.EventHandler(this.buttonExit_Click);
            this.buttonExit.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonExit.MouseHover += new System.EventHandler(this.button_MouseHover);
            // 
            // buttonRestoreDefaults
            // 
            this.buttonRestoreDefaults.BackColor = System.Drawing.Color.Transparent;
            this.buttonRestoreDefaults.FlatAppearance.BorderSize = 0;
            this.buttonRestoreDefaults.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRestoreDefaults.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonRestoreDefaults.ForeColor = System.Drawing.Color.White;
            this.buttonRestoreDefaults.Image = global::eMarkBasic.Properties.Resources.varsayilan_ayarlar;
            this.buttonRestoreDefaults.Location = new System.Drawing.Point(0, 364);
            this.buttonRestoreDefaults.Name = "buttonRestoreDefaults";
            this.buttonRestoreDefaults.Size = new System.Drawing.Size(155, 37);
            this.buttonRestoreDefaults.TabIndex = 3;
            this.buttonRestoreDefaults.Tag = "Restore";
            this.buttonRestoreDefaults.Text = "Varsayılan Ayarlar";
            this.buttonRestoreDefaults.UseVisualStyleBackColor = false;
            this.buttonRestoreDefaults.Click += new System.EventHandler(this.buttonRestoreDefaults_Click);
            this.buttonRestoreDefaults.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonRestoreDefaults.MouseHover += new System.EventHandler(this.button_MouseHover);
            // 
            // buttonApplyDigitalSignature
            // 
            this.buttonApplyDigitalSignature.BackColor = System.Drawing.Color.Transparent;
            this.buttonApplyDigitalSignature.FlatAppearance.BorderSize = 0;
            this.buttonApplyDigitalSignature.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonApplyDigitalSignature.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.buttonApplyDigitalSignature.ForeColor = System.Drawing.Color.White;
            this.buttonApplyDigitalSignature.Image = global::eMarkBasic.Properties.Resources.imzala;
            this.buttonApplyDigitalSignature.Location = new System.Drawing.Point(155, 364);
            this.buttonApplyDigitalSignature.Name = "buttonApplyDigitalSignature";
            this.buttonApplyDigitalSignature.Size = new System.Drawing.Size(213, 37);
            this.buttonApplyDigitalSignature.TabIndex = 6;
            this.buttonApplyDigitalSignature.Tag = "Sign";
            this.buttonApplyDigitalSignature.Text = "İMZALA";
            this.buttonApplyDigitalSignature.UseVisualStyleBackColor = false;
            this.buttonApplyDigitalSignature.Click += new System.EventHandler(this.buttonApplyDigitalSignature_Click);
            this.buttonApplyDigitalSignature.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.buttonApplyDigitalSignature.MouseHover += new System.EventHandler(this.button_MouseHover);
            // 
            // frm_main
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(500, 481);
            this.Controls.Add(this.buttonApplyDigitalSignature);
            this.Controls.Add(this.groupBoxCertificate);
            this.Controls.Add(this.pictureBoxBottomBanner);
            this.Controls.Add(this.groupBoxPath);
            this.Controls.Add(this.pictureBoxBanner);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.buttonExit);
            this.Controls.Add(this.buttonRestoreDefaults);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.Name = "frm_main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "eMark";
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FrmMain_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FrmMain_DragEnter);
            this.groupBoxPath.ResumeLayout(false);
            this.groupBoxPath.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxSourcePath.Properties)).EndInit();
            this.groupBoxCertificate.ResumeLayout(false);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBottomBanner)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxBanner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxPath;
        private System.Windows.Forms.TextBox textBoxPDFPassword;
        private System.Windows.Forms.CheckBox checkBoxRequirePDFPassword;
        private System.Windows.Forms.Button buttonSelectDestination;
        private System.Windows.Forms.Label labelDestination;
        private System.Windows.Forms.TextBox textBoxDestinationPath;
        private System.Windows.Forms.Label labelSource;
        private System.Windows.Forms.Button buttonSelectSource;
        private System.Windows.Forms.Label labelDigitalCertificateInfo;
        private System.Windows.Forms.GroupBox groupBoxCertificate;
        private System.Windows.Forms.Button buttonApplyDigitalSignature;
        private System.Windows.Forms.Button buttonExit;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem customizeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem signatureAppearanceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBarSign;
        private System.Windows.Forms.ToolStripMenuItem loadConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem applyDigitalSignatureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem timeStampingSettingsToolStripMenuItem;
        private System.Windows.Forms.Button buttonRestoreDefaults;
        private System.Windows.Forms.ToolStripMenuItem restoreDefaultsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem documentPropertiesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem registerNowToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton toolStripButtonCancel;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelVersion;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabelSeparator;
        private System.Windows.Forms.ToolStripMenuItem imzaliDosyaBilgileriToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ComboBox comboBoxCertificates;
        private DevExpress.XtraEditors.MemoEdit textBoxSourcePath;
        private System.Windows.Forms.PictureBox pictureBoxBanner;
        private System.Windows.Forms.PictureBox pictureBoxBottomBanner;
        private System.Windows.Forms.ToolStripMenuItem btn_lisans;
        private System.Windows.Forms.ToolStripStatusLabel lblLisans;
        private System.Windows.Forms.ToolStripMenuItem mmmToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem kkkToolStripMenuItem;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripMenuItem yeniToolStripMenuItem;
        private System.Windows.Forms.Button buttonRefreshCertificates;
        private System.Windows.Forms.ToolStripMenuItem yardımToolStripMenuItem;


    }
}
