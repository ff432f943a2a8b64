/*
 * Checks that Settings writes its properties to an XML file and reads them back unchanged, and
 * that the three secrets never appear as plain text in the file. Absent or unreadable values must
 * fall back to their defaults. Constructing Settings on a path with no file must create that file.
 */
using System;
using System.IO;
using Xunit;
using static eMarkBasic.Tests.TestSupport;

namespace eMarkBasic.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void Settings_round_trip_with_secrets_encrypted_in_the_file()
        {
            string file = Path.Combine(TempDir(), "ayarlar.xml");
            // Values are set on one instance and saved, then read back by a second instance built
            // on the same path, so nothing can come from memory.
            Settings written = new Settings(file);
            written.PDFPassword = "gizli-şifre";
            written.SmartCardPIN = "98765";
            written.TimeStampServerPassword = "tsa-parolası";
            written.SigningReason = "Onaylıyorum";
            written.SignaturePage = Txt.SigAppearance.LastPage;
            written.CustomPosition = true;
            written.XCoord = "40";
            written.SignatureFontSize = 14m;
            written.TimestampDocument = true;
            written.EndDate = new DateTime(2031, 5, 6);
            written.Demo = 0;
            written.SignCount = 12;
            written.SaveConfiguration();

            string xml = File.ReadAllText(file);
            // The secrets must be missing from the XML as plain text, yet read back unchanged
            // below, so ReadConfiguration turns the stored form back into the original.
            Assert.DoesNotContain("gizli-şifre", xml);
            Assert.DoesNotContain("98765", xml);
            Assert.DoesNotContain("tsa-parolası", xml);

            Settings read = new Settings(file);
            read.ReadConfiguration();
            Assert.Equal("gizli-şifre", read.PDFPassword);
            Assert.Equal("98765", read.SmartCardPIN);
            Assert.Equal("tsa-parolası", read.TimeStampServerPassword);
            Assert.Equal("Onaylıyorum", read.SigningReason);
            Assert.Equal(Txt.SigAppearance.LastPage, read.SignaturePage);
            Assert.True(read.CustomPosition);
            Assert.Equal("40", read.XCoord);
            Assert.Equal(14m, read.SignatureFontSize);
            Assert.True(read.TimestampDocument);
            Assert.Equal(new DateTime(2031, 5, 6), read.EndDate);
            Assert.Equal(0, read.Demo);
            Assert.Equal(12, read.SignCount);
        }

        [Fact]
        public void Missing_or_unreadable_values_keep_their_defaults()
        {
            string file = Path.Combine(TempDir(), "eksik.xml");
            // A hand-written file with a plain-text PDFPassword, a non-numeric XCoord and a
            // thumbprint containing spaces and a colon. Every other element is absent.
            File.WriteAllText(file, "<?xml version=\"1.0\"?><configuration>"
                + "<SigningReason>Onay</SigningReason><PDFPassword>bozuk</PDFPassword><XCoord>sol</XCoord>"
                + "<MicrosoftStoreDigitalCertificateThumbprint>ab cd:ef 12</MicrosoftStoreDigitalCertificateThumbprint>"
                + "</configuration>");
            Settings read = new Settings(file);
            read.ReadConfiguration();

            Assert.Equal("Onay", read.SigningReason);
            // A PDFPassword that cannot be turned back reads as empty, not as its raw text
            // "bozuk". A non-numeric XCoord also reads as empty.
            Assert.Equal("", read.PDFPassword);
            Assert.Equal("", read.XCoord);
            // Separators are stripped and letters upper-cased, so "ab cd:ef 12" becomes
            // "ABCDEF12".
            Assert.Equal("ABCDEF12", read.MicrosoftStoreDigitalCertificateThumbprint);
            // Each absent element keeps its default: SHA256, a visible box on the first page, the
            // default time-stamp server, Demo 1 and EndDate today.
            Assert.Equal("SHA256", read.DigitalSignatureHashAlgorithm);
            Assert.True(read.VisibleSignatureBox);
            Assert.Equal(Txt.SigAppearance.FirstPage, read.SignaturePage);
            Assert.Equal(Txt.TimeStamping.defaultTsaServer, read.TimeStampServerURL);
            Assert.Equal(1, read.Demo);
            Assert.Equal(DateTime.Today, read.EndDate);
        }

        [Fact]
        public void A_missing_settings_file_is_created_with_the_defaults()
        {
            string file = Path.Combine(TempDir(), "yeni.xml");
            // The constructor alone creates the file with the defaults written, without any call
            // to SaveConfiguration.
            new Settings(file);
            Assert.True(File.Exists(file));
            Assert.Contains("<DigitalSignatureHashAlgorithm>SHA256</DigitalSignatureHashAlgorithm>", File.ReadAllText(file));
        }
    }
}
