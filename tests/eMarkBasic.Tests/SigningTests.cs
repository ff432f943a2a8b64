/*
 * Builds PDFSign objects from settings files with Helper.BuildPDFSignatureObject, signs PDFs made
 * by MakePdf, and checks the results with iTextSharp and BouncyCastle. SettingsWith writes a new
 * settings file on each call, selecting the store certificate before applying the test's change.
 * Sign loads the PDF, applies the signature, writes the bytes next to the PDF under an "[imzali]"
 * name and reopens the result, using a password when one is given. OnlyBox requires exactly one
 * signature and returns its widget position as page, lower-left x and y, then upper-right x and y.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using iTextSharp.text.pdf;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Asn1.Cms;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using PDFSignDll;
using Xunit;
using static eMarkBasic.Tests.TestSupport;

namespace eMarkBasic.Tests
{
    /// <summary>
    /// Signing as buttonApplyDigitalSignature_Click does it, behind the licence check:
    /// Helper.BuildPDFSignatureObject, LoadPDFDocument, ApplyDigitalSignature.
    /// </summary>
    public class SigningTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own temporary folder.
        /// </summary>
        private readonly string dir = TempDir();

        private string SettingsWith(Action<Settings> change)
        {
            // A GUID file name lets one test write several settings files without them clashing.
            string file = Path.Combine(dir, Guid.NewGuid().ToString("N") + ".xml");
            Settings settings = new Settings(file);
            settings.MicrosoftStoreDigitalCertificateThumbprint = StoreCertificate().Thumbprint;
            // The change runs after the thumbprint is set, so a test can override the certificate,
            // as the no-certificate test does.
            change(settings);
            settings.SaveConfiguration();
            return file;
        }

        private PdfReader Sign(string settingsFile, string pdf, string password = null)
        {
            // Settings are read when the object is built. The PDF must be loaded before
            // ApplyDigitalSignature, which returns the signed file as bytes.
            PDFSign signer = Helper.BuildPDFSignatureObject(settingsFile);
            signer.LoadPDFDocument(pdf);
            string signedFile = Path.Combine(dir, Path.GetFileNameWithoutExtension(pdf) + "[imzali].pdf");
            File.WriteAllBytes(signedFile, signer.ApplyDigitalSignature());
            // A password-protected result is reopened with the password given as UTF-8 bytes.
            return password == null ? new PdfReader(signedFile) : new PdfReader(signedFile, Encoding.UTF8.GetBytes(password));
        }

        private static float[] OnlyBox(PdfReader signed)
        {
            AcroFields fields = signed.AcroFields;
            Assert.Single(fields.GetSignatureNames());
            return fields.GetFieldPositions(fields.GetSignatureNames()[0]);
        }

        [Fact]
        public void A_signature_verifies_covers_the_document_and_shows_its_box()
        {
            string settings = SettingsWith(s => { s.SigningReason = "Onaylıyorum"; s.SigningLocation = "İstanbul"; });
            PdfReader signed = Sign(settings, MakePdf(Path.Combine(dir, "sozlesme.pdf"), pages: 2));

            AcroFields fields = signed.AcroFields;
            string name = Assert.Single(fields.GetSignatureNames());
            PdfPkcs7 signature = fields.VerifySignature(name);
            Assert.True(signature.Verify());
            // The signature must cover the whole file, so nothing may have been appended after
            // signing.
            Assert.True(fields.SignatureCoversWholeDocument(name));
            Assert.Equal("Onaylıyorum", signature.Reason);
            Assert.Equal("İstanbul", signature.Location);
            Assert.Contains("Deneme Sertifika Hizmetleri", signature.SigningCertificate.SubjectDN.ToString());
            Assert.Equal("SHA256", signature.GetHashAlgorithm());
            // TimestampDocument is off by default, so no time-stamp token is embedded.
            Assert.Null(signature.TimeStampToken);
            // Default: first page, top right, inside the margins.
            float[] box = fields.GetFieldPositions(name);
            Assert.Equal(1, box[0]);
            // Indices 3 and 4 are the upper-right x and y. Being past half the page width and
            // height, with x still inside the width, puts the box in the top-right quarter.
            Assert.True(box[3] > signed.GetPageSize(1).Width / 2 && box[4] > signed.GetPageSize(1).Height / 2 && box[3] < signed.GetPageSize(1).Width);
        }

        [Fact]
        public void An_encrypted_source_opens_with_the_saved_password()
        {
            string pdf = MakePdf(Path.Combine(dir, "gizli.pdf"), password: "acilis-123");
            // A saved password alone is not used. Without RequirePDFPassword the encrypted source
            // cannot be opened, and BadPasswordException is thrown.
            Assert.Throws<BadPasswordException>(() => Sign(SettingsWith(s => s.PDFPassword = "acilis-123"), pdf));

            // With the requirement on, the same password opens the source. The signed result is
            // reopened here without any password.
            PdfReader signed = Sign(SettingsWith(s => { s.RequirePDFPassword = true; s.PDFPassword = "acilis-123"; }), pdf);
            Assert.True(signed.AcroFields.VerifySignature(Assert.Single(signed.AcroFields.GetSignatureNames())).Verify());
        }

        [Fact]
        public void Time_stamping_on_gets_a_token_from_the_stand_in_server()
        {
            // The server also answers time-stamp requests on the /tsa path of its port. The using
            // block disposes it when the test ends.
            using (StandInServer.StandInServer server = new StandInServer.StandInServer(0))
            {
                string settings = SettingsWith(s =>
                {
                    s.TimestampDocument = true;
                    s.TimeStampServerURL = "http://127.0.0.1:" + server.Port + "/tsa";
                    s.TimeStampRequiresPolicy = true;
                    s.TimeStampPolicy = "1.3.6.1.4.1.99999.1";
                    s.TimeStampUseNonce = true;
                    // Each of these settings is checked in the returned token: the policy, a nonce
                    // being present and the SHA512 imprint algorithm.
                    s.TimeStampHashAlgorithm = "SHA512";
                });
                PdfReader signed = Sign(settings, MakePdf(Path.Combine(dir, "damgali.pdf")));
                string name = Assert.Single(signed.AcroFields.GetSignatureNames());
                PdfPkcs7 signature = signed.AcroFields.VerifySignature(name);
                Assert.True(signature.Verify());
                TimeStampToken token = signature.TimeStampToken;
                Assert.NotNull(token);
                // Validates the token against the certificate, taken from the token's own
                // certificate store, that matches its signer ID. First throws if no certificate
                // matches.
                token.Validate(token.GetCertificates().EnumerateMatches(token.SignerID).First());
                Assert.Equal("1.3.6.1.4.1.99999.1", token.TimeStampInfo.Policy);
                // This is the imprint algorithm OID expected for the SHA512 setting.
                Assert.Equal("2.16.840.1.101.3.4.2.3", token.TimeStampInfo.MessageImprintAlgOid);
                Assert.NotNull(token.TimeStampInfo.Nonce);

                // The imprint is the SHA-512 digest of the signature value it stamps.
                byte[] contents = signed.AcroFields.GetSignatureDictionary(name).GetAsString(PdfName.Contents).GetOriginalBytes();
                // Parses the CMS structure from the raw /Contents bytes to get the signer's
                // signature value, which is the data the time stamp covers.
                CmsSignedData cms = new CmsSignedData(ContentInfo.GetInstance(new Asn1InputStream(contents).ReadObject()));
                byte[] signatureValue = cms.GetSignerInfos().GetSigners().First().GetSignature();
                Assert.Equal(DigestUtilities.CalculateDigest("SHA-512", signatureValue), token.TimeStampInfo.GetMessageImprintDigest());
            }
        }

        [Fact]
        public void Page_choices_place_the_box_on_the_first_last_or_every_page()
        {
            string pdf = MakePdf(Path.Combine(dir, "uc-sayfa.pdf"), pages: 3);
            // LastPage on a three-page document puts the only box on page 3.
            Assert.Equal(3, OnlyBox(Sign(SettingsWith(s => s.SignaturePage = Txt.SigAppearance.LastPage), pdf))[0]);

            PDFSign everyPage = Helper.BuildPDFSignatureObject(SettingsWith(s => s.SignaturePage = Txt.SigAppearance.AllPages));
            // The AllPages choice shows up on the built object as SignatureToAllPages.
            Assert.True(everyPage.SignatureToAllPages);
            PdfReader signed = Sign(SettingsWith(s => s.SignaturePage = Txt.SigAppearance.AllPages), pdf);
            // The signature field itself stays on page 1. Pages 2 and 3 instead draw an XObject,
            // seen as the "Do" operator in their content streams.
            Assert.Equal(1, OnlyBox(signed)[0]);
            Assert.Contains(" Do", Encoding.ASCII.GetString(signed.GetPageContent(2)));
            Assert.Contains(" Do", Encoding.ASCII.GetString(signed.GetPageContent(3)));

            float[] invisible = OnlyBox(Sign(SettingsWith(s => s.VisibleSignatureBox = false), pdf));
            // An invisible signature has zero width, so its left and right x are equal.
            Assert.Equal(invisible[1], invisible[3]);
        }

        [Fact]
        public void Named_and_custom_positions_place_the_box()
        {
            string pdf = MakePdf(Path.Combine(dir, "konum.pdf"));
            float[] bottomLeft = OnlyBox(Sign(SettingsWith(s => s.SignaturePosition = Txt.SigAppearance.BottomLeft), pdf));
            // BottomLeft places the lower-left corner at 36, 36 on page 1.
            Assert.Equal(new float[] { 1, 36, 36 }, new[] { bottomLeft[0], bottomLeft[1], bottomLeft[2] });
            // An unknown position name such as "Orta" falls back to TopRight.
            Assert.Equal(BasicSignatureLocation.TopRight, Helper.BuildPDFSignatureObject(SettingsWith(s => s.SignaturePosition = "Orta")).SignatureBasicPosition);

            float[] custom = OnlyBox(Sign(SettingsWith(s => { s.CustomPosition = true; s.XCoord = "50"; s.YCoord = "60"; s.Width = "150"; s.Height = "40"; }), pdf));
            // Custom values are x, y, width and height. For example, 50, 60 with a 150 by 40 box
            // gives corners 50, 60 and 200, 100.
            Assert.Equal(new float[] { 1, 50, 60, 200, 100 }, custom);

            // With CustomPosition on and only XCoord set, the other coordinates left unset make
            // the build throw FormatException.
            Assert.Throws<FormatException>(() => Helper.BuildPDFSignatureObject(SettingsWith(s => { s.CustomPosition = true; s.XCoord = "50"; })));
        }

        [Fact]
        public void Signature_image_is_read_from_its_file_and_a_missing_one_stops()
        {
            string image = Path.Combine(dir, "imza.png");
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(40, 20))
                bitmap.Save(image, System.Drawing.Imaging.ImageFormat.Png);
            string pdf = MakePdf(Path.Combine(dir, "resimli.pdf"));
            // Each of 0, 1 and 2 maps straight onto SignatureImageType by cast, and each must
            // still produce a single signed box.
            foreach (int position in new[] { 0, 1, 2 })
            {
                string settings = SettingsWith(s => { s.UseSignatureImage = true; s.SignatureImage = image; s.SignatureImagePosition = position; });
                PDFSign signer = Helper.BuildPDFSignatureObject(settings);
                // The signer holds the image as the file's bytes, read when the object is built.
                Assert.Equal(File.ReadAllBytes(image), signer.SignatureImage);
                Assert.Equal((SignatureImageType)position, signer.SignatureImagePosition);
                OnlyBox(Sign(settings, pdf));
            }

            string missing = SettingsWith(s => { s.UseSignatureImage = true; s.SignatureImage = Path.Combine(dir, "yok.png"); });
            // A missing image file stops the build with a plain Exception carrying this message.
            Assert.Equal("Signature image file not exists.", Assert.Throws<Exception>(() => Helper.BuildPDFSignatureObject(missing)).Message);
        }

        [Fact]
        public void Hash_algorithm_and_certification_follow_the_settings()
        {
            string pdf = MakePdf(Path.Combine(dir, "ozet.pdf"));
            PdfReader signed = Sign(SettingsWith(s => { s.DigitalSignatureHashAlgorithm = "SHA512"; s.CertifyDocumentMethod = Txt.MainForm.noChangesAllowed; }), pdf);
            // SHA512 reaches the signature's digest, and noChangesAllowed makes the result
            // certified with no changes allowed.
            Assert.Equal("SHA512", signed.AcroFields.VerifySignature(signed.AcroFields.GetSignatureNames()[0]).GetHashAlgorithm());
            Assert.Equal(PdfSignatureAppearance.CERTIFIED_NO_CHANGES_ALLOWED, signed.GetCertificationLevel());

            PDFSign other = Helper.BuildPDFSignatureObject(SettingsWith(s => { s.DigitalSignatureHashAlgorithm = "sha256"; s.CertifyDocumentMethod = Txt.MainForm.permitFormFilling; }));
            // A lower-case "sha256" is not taken as SHA256: the built object uses SHA1.
            Assert.Equal(DigestAlgorithm.SHA1, other.HashAlgorithm);
            // permitFormFilling must map to a certify method other than NoChangesAllowed.
            Assert.NotEqual(CertifyMethod.NoChangesAllowed, other.CertifySignature);
        }

        [Fact]
        public void Multiple_signatures_keep_the_earlier_one_valid()
        {
            // The same settings, with MultipleSignature on and BottomRight as the position, are
            // used for both signing passes.
            string settings = SettingsWith(s => { s.MultipleSignature = true; s.SignaturePosition = Txt.SigAppearance.BottomRight; });
            PDFSign first = Helper.BuildPDFSignatureObject(settings);
            first.LoadPDFDocument(MakePdf(Path.Combine(dir, "iki-imza.pdf")));
            string once = Path.Combine(dir, "bir.pdf");
            File.WriteAllBytes(once, first.ApplyDigitalSignature());
            // The second pass signs the once-signed file. Two signatures must result, and both
            // must still verify.
            PdfReader twice = Sign(settings, once);
            Assert.Equal(2, twice.AcroFields.GetSignatureNames().Count);
            foreach (string name in twice.AcroFields.GetSignatureNames())
                Assert.True(twice.AcroFields.VerifySignature(name).Verify());
        }

        [Fact]
        public void No_certificate_in_the_store_stops_the_build()
        {
            // A thumbprint that matches no certificate in the store makes the build throw with the
            // invalid-certificate message.
            string settings = SettingsWith(s => s.MicrosoftStoreDigitalCertificateThumbprint = "00112233445566778899AABBCCDDEEFF00112233");
            Assert.Equal("Sertifika geçersiz.", Assert.Throws<Exception>(() => Helper.BuildPDFSignatureObject(settings)).Message);
        }
    }
}
