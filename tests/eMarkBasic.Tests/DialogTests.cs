/*
 * Exercises the program's dialogs (signature settings, time stamp settings, file information,
 * About) and the main form's image buttons. Each test shows a form, sets its controls by name,
 * calls its handlers directly, and checks the controls, the saved settings, or the PDFSign object
 * that Helper.BuildPDFSignatureObject builds from them. Most tests begin from a new settings file,
 * created directly with FreshSettingsFile or through SavedCertificate. Dialogs read the saved
 * settings when they are built, so a second instance of a dialog shows what the first one saved.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PDFSignDll;
using Xunit;
using static eMarkBasic.Tests.TestSupport;

namespace eMarkBasic.Tests
{
    public class DialogTests
    {
        /// <summary>
        /// Show raises the form's Load event and DoEvents handles the pending window messages. As a
        /// result, controls that are filled or enabled while the form loads already hold their
        /// values when the test reads them. The form is returned so the call can sit inside a using
        /// statement.
        /// </summary>
        private static T Shown<T>(T dialog) where T : Form
        {
            dialog.Show();
            Application.DoEvents();
            return dialog;
        }

        /// <summary>
        /// Saves a new settings file whose certificate thumbprint is that of StoreCertificate.
        /// Dialogs and Helper.BuildPDFSignatureObject read the configuration afterwards, so they
        /// find a thumbprint to look up.
        /// </summary>
        private static void SavedCertificate()
        {
            Settings settings = new Settings(FreshSettingsFile());
            settings.MicrosoftStoreDigitalCertificateThumbprint = StoreCertificate().Thumbprint;
            settings.SaveConfiguration();
        }

        [Fact]
        public void Signature_settings_are_saved_loaded_back_and_followed_by_the_next_signature()
        {
            SavedCertificate();
            frm_imzaAyarlari dialog = Shown(new frm_imzaAyarlari());
            Get<TextBox>(dialog, "textBoxSigningReason").Text = "Onaylıyorum";
            Get<ComboBox>(dialog, "comboBoxHashAlgorithm").Text = "SHA512";
            Get<ComboBox>(dialog, "comboBoxSignaturePage").Text = Txt.SigAppearance.LastPage;
            // Checking custom position must disable the named-position list. The coordinates
            // entered next are expected back as the signer's SignaturePosition, new Rectangle(50,
            // 60, 150, 40).
            Get<CheckBox>(dialog, "checkBoxCustomPosition").Checked = true;
            Assert.False(Get<ComboBox>(dialog, "comboBoxSignaturePosition").Enabled);
            Get<NumericUpDown>(dialog, "numericXCoord").Value = 50;
            Get<NumericUpDown>(dialog, "numericYCoord").Value = 60;
            Get<NumericUpDown>(dialog, "numericWidth").Value = 150;
            Get<NumericUpDown>(dialog, "numericHeight").Value = 40;
            Assert.False(Get<NumericUpDown>(dialog, "numericFontSize").Enabled);
            Get<CheckBox>(dialog, "checkBoxFontSize").Checked = true;
            Get<NumericUpDown>(dialog, "numericFontSize").Value = 12;
            // Clearing and then setting the visible-signature box shows that it toggles the
            // coordinate fields both ways. It also leaves them enabled before OK is pressed.
            Get<CheckBox>(dialog, "checkBoxVisibleSignature").Checked = false;
            Assert.False(Get<NumericUpDown>(dialog, "numericXCoord").Enabled);
            Get<CheckBox>(dialog, "checkBoxVisibleSignature").Checked = true;
            Assert.True(Get<NumericUpDown>(dialog, "numericXCoord").Enabled);
            // The OK handler is invoked directly with a null sender. The test treats islem equal
            // to 1 as a confirmed dialog; the next test expects 2 after a close without OK.
            Call(dialog, "buttonOK_Click", null, EventArgs.Empty);
            Assert.Equal(1, dialog.islem);

            // A second dialog, built only after OK, must show the entered values, so they have to
            // come from the saved settings. The PIN box stays hidden when the dialog is built
            // without the true argument.
            using (frm_imzaAyarlari again = Shown(new frm_imzaAyarlari()))
            {
                Assert.Equal("Onaylıyorum", Get<TextBox>(again, "textBoxSigningReason").Text);
                Assert.Equal("SHA512", Get<ComboBox>(again, "comboBoxHashAlgorithm").Text);
                Assert.Equal(Txt.SigAppearance.LastPage, Get<ComboBox>(again, "comboBoxSignaturePage").Text);
                Assert.Equal(150, Get<NumericUpDown>(again, "numericWidth").Value);
                Assert.False(Get<TextBox>(again, "textBoxSmartCardPIN").Visible);
            }

            // The signer carries the saved choices. The last-page choice becomes SignaturePage
            // int.MaxValue, and PDFSign's SetAppearance here clamps it to the page count: for a
            // two-page file, Math.Min(Math.Max(int.MaxValue, 1), 2) gives 2. FontSize is 12 only
            // because the font size box was checked.
            PDFSign signer = Helper.BuildPDFSignatureObject();
            Assert.Equal("Onaylıyorum", signer.SigningReason);
            Assert.Equal(DigestAlgorithm.SHA512, signer.HashAlgorithm);
            Assert.Equal(int.MaxValue, signer.SignaturePage);
            Assert.Equal(new Rectangle(50, 60, 150, 40), signer.SignaturePosition);
            Assert.Equal(12, signer.FontSize);
        }

        [Fact]
        public void The_dialog_before_signing_goes_on_with_the_pin_or_stops_on_cancel()
        {
            SavedCertificate();
            // Closing the signing dialog without pressing its button must leave islem at 2. That
            // is the value the test expects when signing stops.
            frm_imzaAyarlari cancelled = Shown(new frm_imzaAyarlari(true));
            cancelled.Close();
            Assert.Equal(2, cancelled.islem);

            frm_imzaAyarlari signing = Shown(new frm_imzaAyarlari(true));
            // Built with true, the dialog labels its OK button İmzala and shows the PIN box. The
            // PIN typed here must reach the signer's SmartCardPIN through the saved settings.
            Assert.Equal("İmzala", Get<Button>(signing, "buttonOK").Text);
            Get<TextBox>(signing, "textBoxSmartCardPIN").Text = "4321";
            Call(signing, "buttonOK_Click", null, EventArgs.Empty);
            Assert.Equal(1, signing.islem);
            Assert.Equal("4321", Helper.BuildPDFSignatureObject().SmartCardPIN);
        }

        /// <summary>
        /// Finds rows of listViewProperties whose first column equals the label and returns their
        /// second column. The occurrence argument picks among rows with the same label, counting
        /// from 0. When fewer rows match, ElementAt throws and the test fails.
        /// </summary>
        private static string Value(Form dialog, string property, int occurrence = 0)
        {
            return Get<ListView>(dialog, "listViewProperties").Items.Cast<ListViewItem>()
                .Where(item => item.Text == property).Select(item => item.SubItems[1].Text).ElementAt(occurrence);
        }

        [Fact]
        public void File_information_lists_signatures_and_document_properties()
        {
            SavedCertificate();
            string dir = TempDir();
            // Signs a two-page PDF with the signer built from the saved settings and writes the
            // result beside the original. The file information view then reads both the signed and
            // the unsigned file.
            string unsigned = MakePdf(Path.Combine(dir, "belge.pdf"), pages: 2);
            PDFSign signer = Helper.BuildPDFSignatureObject();
            signer.LoadPDFDocument(unsigned);
            string signedFile = Path.Combine(dir, "belge[imzali].pdf");
            File.WriteAllBytes(signedFile, signer.ApplyDigitalSignature());

            using (frm_dosyaBilgi signed = Shown(new frm_dosyaBilgi(signedFile, "")))
            {
                // The signed file must report its signature field, its signer, full document
                // coverage and a passing verification. The unsigned file must report its page
                // count, no encryption, an iText producer and no signature.
                Assert.Equal("belge[imzali].pdf", Value(signed, "Dosya adı"));
                Assert.Equal("Signature1", Value(signed, "İmza alanı"));
                Assert.Equal("Ayşe Yılmaz", Value(signed, "İmzalayan"));
                Assert.Equal("Evet", Value(signed, "Tüm belgeyi kapsıyor"));
                Assert.Equal("Geçerli", Value(signed, "İmza doğrulaması"));
            }
            using (frm_dosyaBilgi plain = Shown(new frm_dosyaBilgi(unsigned, "")))
            {
                Assert.Equal("2", Value(plain, "Sayfa sayısı"));
                Assert.Equal("Hayır", Value(plain, "Şifreli"));
                Assert.StartsWith("iText", Value(plain, "Üretici"));
                Assert.Equal("İmza yok", Value(plain, "İmza"));
            }

            // A file holding plain text instead of a PDF must make the constructor throw; any
            // exception type passes.
            string notPdf = Path.Combine(dir, "bozuk.pdf");
            File.WriteAllText(notPdf, "PDF değil");
            Assert.ThrowsAny<Exception>(() => new frm_dosyaBilgi(notPdf, ""));
        }

        [Fact]
        public void Time_stamp_settings_are_checked_saved_and_reset()
        {
            FreshSettingsFile();
            using (frm_zamanDamgasi dialog = Shown(new frm_zamanDamgasi()))
            {
                ComboBox server = Get<ComboBox>(dialog, "comboBoxTimeStampServer");
                // Assert.Throws demands exactly the type Exception, not a subclass. Each step
                // fixes the previous complaint and expects the next one: empty address, an address
                // without a scheme, a missing user name once authentication is on, then an empty
                // policy once the policy box is checked.
                Func<string> check = () => Assert.Throws<Exception>(() => Call(dialog, "verifyConfiguration")).Message;
                server.Text = "";
                Assert.Equal("Geçerisiz Ayarlar: Zaman damgası sunucu adresi boş olamaz.", check());
                server.Text = "zaman/tsa";
                Assert.StartsWith("Geçerisiz Ayarlar: Zaman damgası sunucu adresi geçerli değil:", check());
                server.Text = "http://127.0.0.1:8750/tsa";
                Get<CheckBox>(dialog, "checkBoxTimeStampAuthentication").Checked = true;
                Assert.True(Get<TextBox>(dialog, "textBoxTimeStampUserName").Enabled);
                Assert.Equal("Geçerisiz Ayarlar: Kullanıcı adı boş olamaz.", check());
                Get<TextBox>(dialog, "textBoxTimeStampUserName").Text = "kullanici";
                Get<CheckBox>(dialog, "checkBoxTimeStampServerPolicy").Checked = true;
                Assert.Equal("Geçerisiz Ayarlar: Zaman damgası sunucu politikası boş olamaz.", check());
                Get<TextBox>(dialog, "textBoxTimeStampServerPolicy").Text = "1.3.6.1.4.1.99999.1";
                Call(dialog, "buttonOK_Click", null, EventArgs.Empty);
            }
            // Reading the default configuration file back shows that OK saved the address, user
            // name and policy to it. The path that FreshSettingsFile returns is not used in this
            // test.
            Settings saved = new Settings(Txt.defaultConfigurationFile);
            saved.ReadConfiguration();
            Assert.Equal("http://127.0.0.1:8750/tsa", saved.TimeStampServerURL);
            Assert.Equal("kullanici", saved.TimeStampUserName);
            Assert.Equal("1.3.6.1.4.1.99999.1", saved.TimeStampPolicy);

            using (frm_zamanDamgasi dialog = Shown(new frm_zamanDamgasi()))
            {
                Assert.Equal("http://127.0.0.1:8750/tsa", Get<ComboBox>(dialog, "comboBoxTimeStampServer").Text);
                // Restoring defaults must put back Txt.TimeStamping.defaultTsaServer and leave the
                // user name box disabled.
                Call(dialog, "restoreDefaults");
                Assert.Equal(Txt.TimeStamping.defaultTsaServer, Get<ComboBox>(dialog, "comboBoxTimeStampServer").Text);
                Assert.False(Get<TextBox>(dialog, "textBoxTimeStampUserName").Enabled);
            }
        }

        [Fact]
        public void Image_buttons_show_the_hover_image_and_then_the_plain_one()
        {
            // The plain and hover bitmaps must differ at pixel (0, 0); otherwise the equality
            // checks below could not tell which image a button shows.
            Color plain = Properties.Resources.imzala.GetPixel(0, 0), hovered = Properties.Resources.imzala_over.GetPixel(0, 0);
            Assert.NotEqual(plain, hovered);
            using (frm_main form = StartMainForm())
            {
                Button sign = Get<Button>(form, "buttonApplyDigitalSignature");
                // On the main form the handlers are called by name, whereas the settings dialog
                // uses the shared ButtonImages handlers directly. Both must switch to the hover
                // image and back.
                Call(form, "button_MouseHover", sign, EventArgs.Empty);
                Assert.Equal(hovered, ((Bitmap)sign.Image).GetPixel(0, 0));
                Call(form, "button_MouseLeave", sign, EventArgs.Empty);
                Assert.Equal(plain, ((Bitmap)sign.Image).GetPixel(0, 0));
            }
            using (frm_imzaAyarlari dialog = Shown(new frm_imzaAyarlari(true)))
            {
                Button sign = Get<Button>(dialog, "buttonOK");
                ButtonImages.MouseHover(sign, EventArgs.Empty);
                Assert.Equal(hovered, ((Bitmap)sign.Image).GetPixel(0, 0));
                ButtonImages.MouseLeave(sign, EventArgs.Empty);
                Assert.Equal(plain, ((Bitmap)sign.Image).GetPixel(0, 0));
            }
        }

        [Fact]
        public void About_shows_the_product_and_its_version()
        {
            using (frm_hakkinda about = Shown(new frm_hakkinda()))
                Assert.Equal("Sürüm: 1.0.0.0", Get<Label>(about, "labelVersion").Text);
        }
    }
}
