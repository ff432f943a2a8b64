/*
 * Exercises the licence calls of lisansHelper, the frm_lisans dialog and the licence check in
 * frm_main against a StandInServer that refuses each request it gets here. Each test instance
 * builds the server with port 0, reads the port it reports, and points the process-wide
 * WebRequest.DefaultWebProxy at it, so HTTP calls made through the default proxy reach that
 * server. Dispose puts the earlier proxy back and then disposes the server, so the swap lasts only
 * for one test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using StandInServer;
using Xunit;
using static eMarkBasic.Tests.TestSupport;

namespace eMarkBasic.Tests
{
    /// <summary>
    /// The licence service through the stand-in server, reached as the program reaches it: through
    /// an HTTP proxy (here the test's own proxy setting) pointing at the stand-in.
    /// </summary>
    public class LicenceTests : IDisposable
    {
        private readonly StandInServer.StandInServer server = new StandInServer.StandInServer(0);
        /// <summary>
        /// Captured when the instance is built, before the constructor replaces the global proxy,
        /// so Dispose can restore what was there before the test.
        /// </summary>
        private readonly IWebProxy previousProxy = WebRequest.DefaultWebProxy;

        public LicenceTests()
        {
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + server.Port);
        }

        public void Dispose()
        {
            // This restores the proxy held before the instance existed, not the server's proxy, so
            // it also undoes the unreachable proxy one test sets for itself.
            WebRequest.DefaultWebProxy = previousProxy;
            server.Dispose();
        }

        [Fact]
        public void Registration_check_and_vendor_list_are_refused()
        {
            // A refused call must return exactly this four-element array: an error marker, the
            // service's refusal text, today's date as yyyy-MM-dd and a zero count. Both
            // LisansKayit and LisansKontrol are held to it.
            string[] refusal = { "HATA", LicenceService.Refusal, DateTime.Today.ToString("yyyy-MM-dd"), "0" };
            Assert.Equal(refusal, lisansHelper.LisansKayit("Ayşe", "Yılmaz", "Deneme", "01AB", "etiket", "ayse@example.com", "5550000", 3));

            string ad = "Ayşe", soyad = "Yılmaz", sirket = "Deneme", mail = "ayse@example.com", telno = "5550000";
            DateTime bitTarihi = new DateTime(2000, 1, 1);
            int kredi = 5, saticiRef = 3;
            // LisansKontrol also reports through its ref parameters. On refusal bitTarihi goes
            // from 2000-01-01 to DateTime.Today and kredi from 5 to 0, while ad and saticiRef keep
            // the values passed in.
            Assert.Equal(refusal, lisansHelper.LisansKontrol("01AB", "etiket", ref ad, ref soyad, ref sirket, ref bitTarihi, ref kredi, ref mail, ref telno, ref saticiRef));
            Assert.Equal(DateTime.Today, bitTarihi);
            Assert.Equal(0, kredi);
            Assert.Equal("Ayşe", ad);
            Assert.Equal(3, saticiRef);

            // SaticiListesi shows the refusal only as console output. Console.Out is sent to a
            // StringWriter and put back in finally, even if the empty-table assertion fails.
            TextWriter console = Console.Out;
            StringWriter log = new StringWriter();
            Console.SetOut(log);
            try { Assert.Empty(lisansHelper.SaticiListesi().Rows); }
            finally { Console.SetOut(console); }
            Assert.Contains("refused SaticiListesi", log.ToString());

            // A service that cannot be reached gives the helper's own failure answer.
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:1");
            // The failure answer differs from the refusal array: code 9999 and the minimum date as
            // a short date string rather than yyyy-MM-dd.
            string[] unreachable = lisansHelper.LisansKayit("Ayşe", "Yılmaz", "Deneme", "01AB", "etiket", "", "", 0);
            Assert.Equal("9999", unreachable[0]);
            Assert.Equal(DateTime.MinValue.Date.ToShortDateString(), unreachable[2]);
        }

        [Fact]
        public void Licence_registration_shows_the_refusal()
        {
            using (frm_lisans dialog = new frm_lisans("01AB", "etiket"))
            {
                // Showing the dialog and pumping pending messages lets any load-time work finish
                // before the vendor combo box is read. With SaticiListesi refused, the combo box
                // stays empty.
                dialog.Show();
                System.Windows.Forms.Application.DoEvents();
                Assert.Empty(Get<System.Windows.Forms.ComboBox>(dialog, "comboBoxSatici").Items);
                Get<System.Windows.Forms.TextBox>(dialog, "textBoxAd").Text = "Ayşe";
                // ClosingMessageBoxes returns the texts of the message boxes raised while the
                // private save handler runs, and one of them must carry the service's refusal
                // text.
                List<string> shown = ClosingMessageBoxes(() => Call(dialog, "buttonSave_Click", null, EventArgs.Empty));
                Assert.Contains(shown, text => text.Contains(LicenceService.Refusal));
            }
        }

        [Fact]
        public void Signing_is_refused_in_demo_and_in_licensed_mode()
        {
            // A fresh settings file with the store certificate's thumbprint saved. Demo keeps its
            // default of 1, so the first form starts in demo mode.
            Settings saved = new Settings(FreshSettingsFile());
            saved.MicrosoftStoreDigitalCertificateThumbprint = StoreCertificate().Thumbprint;
            saved.SaveConfiguration();
            using (frm_main form = StartMainForm())
            {
                List<string> shown = ClosingMessageBoxes(() => Assert.False((bool)Call(form, "LisansKontrol")));
                Assert.Contains(shown, text => text.Contains("Demo versiyonda lisans erişim hatası."));
            }

            // Demo 0 starts the form as licensed. The refused check then drops it back to demo
            // with zero days left.
            saved.Demo = 0;
            saved.SaveConfiguration();
            using (frm_main form = StartMainForm())
            {
                Assert.StartsWith("LİSANSLI kullanım", Get<System.Windows.Forms.ToolStripStatusLabel>(form, "lblLisans").Text);
                List<string> shown = ClosingMessageBoxes(() => Assert.False((bool)Call(form, "LisansKontrol")));
                Assert.Contains(shown, text => text.Contains("eMark kullanım hakkınız kalmamıştır. Lütfen lisans alınız.."));
                Assert.Equal("DEMO kullanım 0 gün daha kullanabilirsiniz", Get<System.Windows.Forms.ToolStripStatusLabel>(form, "lblLisans").Text);
            }
            // The downgrade must be written to Txt.defaultConfigurationFile. Demo returns to 1 and
            // EndDate becomes today.
            Settings written = new Settings(Txt.defaultConfigurationFile);
            written.ReadConfiguration();
            Assert.Equal(1, written.Demo);
            Assert.Equal(DateTime.Today, written.EndDate);
        }
    }
}
