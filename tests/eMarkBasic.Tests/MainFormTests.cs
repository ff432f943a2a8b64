/*
 * Drives frm_main through its private members, reached by name with TestSupport's Get and Call.
 * The tests cover start-up, certificate selection, saving and loading settings, the New command,
 * drag and drop, and the input checks run before signing. Most tests reset the settings file with
 * FreshSettingsFile before StartMainForm, because the form reads its saved settings when it
 * starts. The certificate from StoreCertificate appears in the certificate combo box under its
 * simple name, after a placeholder entry at index 0.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using Xunit;
using static eMarkBasic.Tests.TestSupport;

namespace eMarkBasic.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void Start_lists_the_store_and_applies_saved_settings()
        {
            X509Certificate2 certificate = StoreCertificate();
            Settings saved = new Settings(FreshSettingsFile());
            // All three saved values (password requirement, password and thumbprint) must be back
            // in the controls once the form has started.
            saved.RequirePDFPassword = true;
            saved.PDFPassword = "açılış-şifresi";
            saved.MicrosoftStoreDigitalCertificateThumbprint = certificate.Thumbprint;
            saved.SaveConfiguration();

            using (frm_main form = StartMainForm())
            {
                // Index 0 is the placeholder. The saved thumbprint must select the matching
                // certificate by its simple name and fill the info label with issued-to and
                // issuer.
                ComboBox combo = Get<ComboBox>(form, "comboBoxCertificates");
                Assert.Equal("<e-imza seçili değil>", combo.Items[0]);
                Assert.Equal(certificate.GetNameInfo(X509NameType.SimpleName, false), combo.SelectedItem);
                Assert.StartsWith("Verilen: Ayşe Yılmaz, Veren kuruluş: Ayşe Yılmaz, Geçerlilik tarihi: ", Get<Label>(form, "labelDigitalCertificateInfo").Text);
                Assert.True(Get<CheckBox>(form, "checkBoxRequirePDFPassword").Checked);
                Assert.Equal("açılış-şifresi", Get<TextBox>(form, "textBoxPDFPassword").Text);
                // With the default Demo setting the label shows the demo text followed by today's
                // date, which is the default EndDate.
                Assert.Equal("DEMO kullanım , Geçerlilik tarihi:" + DateTime.Today.ToShortDateString(), Get<ToolStripStatusLabel>(form, "lblLisans").Text);
                ToolStripStatusLabel version = Get<ToolStripStatusLabel>(form, "toolStripStatusLabelVersion");
                Assert.Equal("Version: 1.0", version.Text);
                // The version label must belong to the form's status strip, not only carry the
                // right text.
                Assert.Same(Get<StatusStrip>(form, "statusStrip"), version.Owner);
            }
        }

        [Fact]
        public void Choosing_a_certificate_shows_it_and_its_thumbprint_is_saved()
        {
            // The returned path is where saveConfiguration writes when it is called without a
            // path, and it is read back at the end.
            string settingsFile = FreshSettingsFile();
            X509Certificate2 certificate = StoreCertificate();
            using (frm_main form = StartMainForm())
            {
                ComboBox combo = Get<ComboBox>(form, "comboBoxCertificates");
                // Nothing saved and no token licence: the placeholder stays selected.
                Assert.Equal(0, combo.SelectedIndex);
                // A first save runs with the placeholder selected, so the thumbprint found at the
                // end can only come from the second save, made after the selection changed.
                Call(form, "saveConfiguration");
                // Selecting the certificate by its simple name raises the selection change that
                // refreshes the info label, including the expiry date from NotAfter.
                combo.SelectedIndex = combo.Items.IndexOf(certificate.GetNameInfo(X509NameType.SimpleName, false));
                Assert.StartsWith("Verilen: Ayşe Yılmaz, Veren kuruluş: Ayşe Yılmaz, Geçerlilik tarihi: " + certificate.NotAfter.ToShortDateString(),
                    Get<Label>(form, "labelDigitalCertificateInfo").Text);
                Call(form, "saveConfiguration");
            }
            Settings conf = new Settings(settingsFile);
            conf.ReadConfiguration();
            Assert.Equal(certificate.Thumbprint, conf.MicrosoftStoreDigitalCertificateThumbprint);
        }

        [Fact]
        public void Save_as_load_defaults_and_new_set_the_form()
        {
            // The return value is not needed. The call only gives the form a fresh default file,
            // while this test saves to chosenFile.
            FreshSettingsFile();
            string chosenFile = Path.Combine(TempDir(), "farkli.xml");
            using (frm_main form = StartMainForm())
            {
                ComboBox combo = Get<ComboBox>(form, "comboBoxCertificates");
                CheckBox requirePassword = Get<CheckBox>(form, "checkBoxRequirePDFPassword");
                TextBox password = Get<TextBox>(form, "textBoxPDFPassword");
                // Index 1 is the first real certificate after the placeholder.
                combo.SelectedIndex = 1;
                requirePassword.Checked = true;
                password.Text = "dosya-şifresi";
                // Saving with an explicit path writes these three values to chosenFile.
                Call(form, "saveConfiguration", chosenFile);

                // Passing true loads the defaults: no password requirement, an empty password and
                // the placeholder selected.
                Call(form, "loadConfiguration", true);
                Assert.False(requirePassword.Checked);
                Assert.Equal("", password.Text);
                Assert.Equal(0, combo.SelectedIndex);

                // Passing false with a path loads that file. The saved values come back, and
                // because the requirement is on, the password box is enabled again.
                Call(form, "loadConfiguration", false, chosenFile);
                Assert.True(requirePassword.Checked);
                Assert.True(password.Enabled);
                Assert.Equal("dosya-şifresi", password.Text);
                Assert.Equal(1, combo.SelectedIndex);

                Get<TextBox>(form, "textBoxDestinationPath").Text = "hedef.pdf";
                // The New menu handler clears the destination path, turns the password requirement
                // off and disables the password box.
                Call(form, "yeniToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal("", Get<TextBox>(form, "textBoxDestinationPath").Text);
                Assert.False(requirePassword.Checked);
                Assert.False(password.Enabled);
            }
        }

        [Fact]
        public void Dropping_a_pdf_sets_the_source_and_proposes_the_signed_name()
        {
            string dir = TempDir();
            string pdf = Path.Combine(dir, "rapor.pdf");
            File.WriteAllText(pdf, "%PDF-1.4");
            using (frm_main form = StartMainForm())
            {
                // Two files are dropped, and only the first one becomes the source.
                DataObject data = new DataObject(DataFormats.FileDrop, new[] { pdf, Path.Combine(dir, "diger.pdf") });
                // The args start with Effect None, so Copy afterwards can only have been set by
                // the DragEnter handler.
                DragEventArgs enter = new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
                Call(form, "FrmMain_DragEnter", form, enter);
                Assert.Equal(DragDropEffects.Copy, enter.Effect);

                Call(form, "FrmMain_DragDrop", form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
                Assert.Equal(pdf, Get<Control>(form, "textBoxSourcePath").Text);
                // The proposed destination stays in the same folder, with "[imzali]" added before
                // the extension: rapor.pdf becomes rapor[imzali].pdf.
                Assert.Equal(Path.Combine(dir, "rapor[imzali].pdf"), Get<TextBox>(form, "textBoxDestinationPath").Text);
            }
        }

        [Fact]
        public void Input_checks_before_signing_give_their_messages()
        {
            string dir = TempDir();
            string source = MakePdf(Path.Combine(dir, "kaynak.pdf"));
            string existing = MakePdf(Path.Combine(dir, "var.pdf"));
            FreshSettingsFile();
            using (frm_main form = StartMainForm())
            {
                Control sourceBox = Get<Control>(form, "textBoxSourcePath");
                TextBox destinationBox = Get<TextBox>(form, "textBoxDestinationPath");
                // Each failing check throws a plain Exception whose message is the text shown to
                // the user. Assert.Throws<Exception> demands that exact type, so a derived
                // exception would fail here.
                Func<string> check = () => Assert.Throws<Exception>(() => Call(form, "verifySinglePDFDocumentConfiguration")).Message;

                // The token check comes first: with the token still missing, signing stops at the
                // exit request (cancelled here, so the test goes on) before any input check.
                bool exitAsked = false;
                // Only an exit requested through Application.Exit is cancelled and recorded. The
                // form stays open for the checks that follow.
                form.FormClosing += (sender, e) => e.Cancel = exitAsked = e.CloseReason == CloseReason.ApplicationExitCall;
                List<string> shown = ClosingMessageBoxes(() => Call(form, "buttonApplyDigitalSignature_Click", form, EventArgs.Empty));
                Assert.True(exitAsked);
                // Two message boxes appear before the exit request, and the second one carries the
                // missing-token text.
                Assert.Equal(2, shown.Count);
                Assert.Contains("Dijital imza için takılmadan programı kullanamazsınız!", shown[1]);

                // The checks run in this order and stop at the first failure: empty source,
                // missing source file, empty destination, destination equal to source, then a
                // destination that already exists.
                sourceBox.Text = "";
                Assert.Equal("İmzalanacak PDF dosyasını seçiniz.", check());
                sourceBox.Text = Path.Combine(dir, "yok.pdf");
                Assert.Equal("PDF dosyası bulunamadı.", check());
                sourceBox.Text = source;
                destinationBox.Text = "";
                Assert.Equal("İmzalı PDF dosyası için hedef dosya bilgisi seçiniz.", check());
                destinationBox.Text = source;
                Assert.Equal("İmzalı PDF dosyasının adı kaynaktaki dosya adı ile aynı olamaz", check());
                destinationBox.Text = existing;
                Assert.Equal("Hedef dosya zaten mevcut.", check());

                destinationBox.Text = Path.Combine(dir, "kaynak[imzali].pdf");
                // A new name next to the source passes every single-document check, so this call
                // returns without throwing.
                Call(form, "verifySinglePDFDocumentConfiguration");
                Get<CheckBox>(form, "checkBoxRequirePDFPassword").Checked = true;
                Get<TextBox>(form, "textBoxPDFPassword").Text = "";
                // The password rule lives in verifyConfiguration: with the requirement on, an
                // empty password is refused.
                Assert.Equal("Şifre girmelisiniz.", Assert.Throws<Exception>(() => Call(form, "verifyConfiguration")).Message);
            }
        }
    }
}
