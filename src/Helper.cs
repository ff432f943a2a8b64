/*
 * Turns saved application settings into a configured PDFSign object. It finds a certificate by
 * thumbprint in a Windows store, picks digest algorithms, sets up timestamping and the look of the
 * visible signature box, and builds the box text from the certificate names, reason, location and
 * current time. It also formats certificate descriptions for display, installs certificate bytes
 * into the current user's stores, and loads a license file, skipping later calls after the first
 * success. BuildPDFSignatureObject is the main path and relies on GetCertificateFromStore and
 * GetHashAlgorithm; its failures surface to the caller as exceptions.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using PDFSignDll;
using System.Security;
using tr.gov.tubitak.uekae.esya.api.asn.x509;
using tr.gov.tubitak.uekae.esya.api.common.util;
using System.Net.Security;

namespace eMarkBasic
{
    static class Helper
    {
        /// <summary>
        /// Set only after setLicenseXml returns, so if opening the file or that call throws, the
        /// flag stays false and the next call tries again.
        /// </summary>
        private static bool freeLicenseLoaded = false;
        /// <summary>
        /// Returns the provider name of the certificate's private key, or an empty string on any
        /// error. Examples are a certificate with no key, or a key that is not an
        /// RSACryptoServiceProvider: the as cast gives null and reading CspKeyContainerInfo then
        /// throws. The empty catch swallows every such error.
        /// </summary>
        public static string getCSPName(X509Certificate2 cert)
        {
            //Şifrelenmiş Sertifikanın CSP bilgisini alalım =========================
            string deviceName = string.Empty;
            try
            {
                RSACryptoServiceProvider key = cert.PrivateKey as RSACryptoServiceProvider;
                deviceName = key.CspKeyContainerInfo.ProviderName;
            }
            catch
            { }
            //=======================================================================


            return deviceName;

        }
        /// <summary>
        /// Builds a one-line English description. The provider part is added only when getCSPName
        /// found a name, and isPFX only switches the location wording. The false argument to
        /// GetNameInfo selects the subject name, not the issuer.
        /// </summary>
        public static string getCertificateInfo(X509Certificate2 cert, bool isPFX)
        {
            try
            {
                string deviceName = getCSPName(cert);
                string location = "Microsoft Store.";
                if (deviceName != string.Empty)
                    deviceName = ", Certificate Service Provider: " + deviceName;
                if (isPFX)
                    location = "PFX file.";

                return "Current certificate was issued to: " + cert.GetNameInfo(X509NameType.SimpleName, false) + ", Valid until: " + cert.NotAfter.ToShortDateString()
                + deviceName + ", Location: " + location;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Adds the issuer as well: GetNameInfo with true returns the issuer's simple name. The
        /// result ends with the expiry date followed by the provider part, if there is one.
        /// </summary>
        public static string getCertificateInfoWithIssuer(X509Certificate2 cert, bool isPFX)
        {
            try
            {
                string deviceName = getCSPName(cert);
                string location = "Microsoft Store.";
                if (deviceName != string.Empty)
                    deviceName = ", Sertifika servis sağlayıcı: " + deviceName;
                if (isPFX)
                    location = "PFX file.";

                return "Verilen: " + cert.GetNameInfo(X509NameType.SimpleName, false) + ", Veren kuruluş: " + cert.GetNameInfo(X509NameType.SimpleName, true) + ", Geçerlilik tarihi: " + cert.NotAfter.ToShortDateString() + deviceName;
            }
            catch
            {
                throw;
            }

        }

        /// <summary>
        /// Any store value other than exactly "Current User" selects the LocalMachine personal
        /// store, including null or different casing. Returns the first certificate whose
        /// thumbprint matches. Returns null when none matches or when opening or searching throws.
        /// The finally block closes the store on every path.
        /// </summary>
        public static X509Certificate2 GetCertificateFromStore(string store, string thumbprint)
        {
            X509Store x509 = new X509Store();

            try
            {
                if (store != "Current User")
                    x509 = new X509Store(StoreName.My, StoreLocation.LocalMachine);
                else
                    x509 = new X509Store(StoreName.My, StoreLocation.CurrentUser);

                // OpenExistingOnly stops Open from creating a missing store; a missing store makes
                // Open throw, which becomes a null result.
                x509.Open(OpenFlags.OpenExistingOnly);

                // With validOnly set to false, expired or untrusted certificates are still
                // returned.
                X509Certificate2Collection foundCertificates = x509.Certificates.Find(X509FindType.FindByThumbprint, thumbprint, false);

                if (foundCertificates.Count == 0)
                    return null;
                else
                    return foundCertificates[0];
            }
            catch
            {
                return null;
            }
            finally
            {
                x509.Close();

            }

        }

        /// <summary>
        /// Matching is exact and case-sensitive. Any other value falls back to SHA1, for example
        /// "sha256", "SHA384", an empty string or null.
        /// </summary>
        public static DigestAlgorithm GetHashAlgorithm(string hashAlgorithm)
        {
            if (hashAlgorithm == "SHA1")
                return DigestAlgorithm.SHA1;
            else if (hashAlgorithm == "SHA256")
                return DigestAlgorithm.SHA256;
            else if (hashAlgorithm == "SHA512")
                return DigestAlgorithm.SHA512;
            else
                return DigestAlgorithm.SHA1;
        }

        /// <summary>
        /// Overload that reads the default configuration file named in Txt.
        /// </summary>
        public static PDFSign BuildPDFSignatureObject()
        {
            return BuildPDFSignatureObject(Txt.defaultConfigurationFile);
        }

        /// <summary>
        /// Reads the settings file and copies each option onto a new PDFSign. Throws when no
        /// certificate is found for the configured thumbprint or when the signature image file is
        /// missing. Parsing errors, such as a non-numeric custom coordinate or a malformed
        /// timestamp URL, pass on to the caller.
        /// </summary>
        public static PDFSign BuildPDFSignatureObject(string configurationFile)
        {
            try
            {

                PDFSign signObject = new PDFSign("serial number");
                Settings appSettings = new Settings(configurationFile);

                // Loads the values from the file before any of them are read below.
                appSettings.ReadConfiguration();

                if (appSettings.RequirePDFPassword)
                    signObject.DocumentProperties.Password = appSettings.PDFPassword;

                // A null from GetCertificateFromStore, whether from no match or a store error, is
                // caught by the check below, so both causes look the same to the caller.
                signObject.DigitalSignatureCertificate = GetCertificateFromStore(appSettings.CertificateStore, appSettings.MicrosoftStoreDigitalCertificateThumbprint);
                signObject.SmartCardPIN = appSettings.SmartCardPIN;
                if (signObject.DigitalSignatureCertificate == null)
                    throw new Exception("Sertifika geçersiz.");

                signObject.SigningReason = appSettings.SigningReason;
                signObject.SigningLocation = appSettings.SigningLocation;
                // Only the no-changes option sets CertifySignature; any other value leaves the
                // PDFSign default.
                if (appSettings.CertifyDocumentMethod == Txt.MainForm.noChangesAllowed)
                    signObject.CertifySignature = CertifyMethod.NoChangesAllowed;
                signObject.HashAlgorithm = GetHashAlgorithm(appSettings.DigitalSignatureHashAlgorithm);

                // Timestamp fields are set only when timestamping is enabled. The URL must be
                // absolute, or the Uri constructor throws.
                if (appSettings.TimestampDocument)
                {
                    signObject.TimeStamping.ServerURL = new Uri(appSettings.TimeStampServerURL);

                    if (appSettings.TimeStampRequiresAuthentication)
                    {
                        signObject.TimeStamping.UserName = appSettings.TimeStampUserName;
                        signObject.TimeStamping.Password = appSettings.TimeStampServerPassword;
                    }

                    if (appSettings.TimeStampRequiresPolicy)
                        signObject.TimeStamping.PolicyOID = new System.Security.Cryptography.Oid(appSettings.TimeStampPolicy);

                    signObject.TimeStamping.UseNonce = appSettings.TimeStampUseNonce;

                    // Comes from its own setting, so the timestamp digest can differ from the
                    // signature digest.
                    signObject.TimeStamping.HashAlgorithm = GetHashAlgorithm(appSettings.TimeStampHashAlgorithm);
                }

                // Every appearance setting below applies only to a visible signature and is
                // skipped for an invisible one.
                if (!appSettings.VisibleSignatureBox)
                    signObject.VisibleSignature = false;
                else
                {
                    // FirstPage sets page 1, LastPage sets int.MaxValue, and AllPages sets
                    // SignatureToAllPages instead of a page. Any other value leaves SignaturePage
                    // unchanged.
                    if (appSettings.SignaturePage == Txt.SigAppearance.FirstPage)
                        signObject.SignaturePage = 1;
                    if (appSettings.SignaturePage == Txt.SigAppearance.LastPage)
                        signObject.SignaturePage = int.MaxValue;
                    if (appSettings.SignaturePage == Txt.SigAppearance.AllPages)
                        signObject.SignatureToAllPages = true;

                    signObject.OldStyleAdobeSignature = appSettings.AdobeSignatureStatus;

                    // The custom position parses four setting strings with int.Parse, so an empty
                    // or non-numeric value throws FormatException. For example, "50", "700",
                    // "200", "80" gives a 200 by 80 box at (50, 700).
                    if (appSettings.CustomPosition)
                        signObject.SignaturePosition = new Rectangle(int.Parse(appSettings.XCoord), int.Parse(appSettings.YCoord), int.Parse(appSettings.Width), int.Parse(appSettings.Height));
                    else
                    {
                        // Maps each named preset to the library enum. An unrecognised value falls
                        // back to TopRight, the same as the explicit TopRight case.
                        switch (appSettings.SignaturePosition)
                        {
                            case Txt.SigAppearance.TopRight:
                                signObject.SignatureBasicPosition = BasicSignatureLocation.TopRight;
                                break;
                            case Txt.SigAppearance.TopMiddle:
                                signObject.SignatureBasicPosition = BasicSignatureLocation.TopCenter;
                                break;
                            case Txt.SigAppearance.TopLeft:
                                signObject.SignatureBasicPosition = BasicSignatureLocation.TopLeft;
                                break;
                            case Txt.SigAppearance.BottomRight:
                                signObject.SignatureBasicPosition = BasicSignatureLocation.BottomRight;
                                break;
                            case Txt.SigAppearance.BottomMiddle:
                                signObject.SignatureBasicPosition = BasicSignatureLocation.BottomCenter;
                                break;
                            case Txt.SigAppearance.BottomLeft:
                                signObject.SignatureBasicPosition = BasicSignatureLocation.BottomLeft;
                                break;
                            default:
                                signObject.SignatureBasicPosition = BasicSignatureLocation.TopRight;
                                break;
                        }
                    }

                    if (appSettings.UseSignatureImage)
                    {
                        // A missing image file aborts the whole build with an exception; it does
                        // not sign without an image.
                        if (File.Exists(appSettings.SignatureImage))
                            signObject.SignatureImage = File.ReadAllBytes(appSettings.SignatureImage);
                        else
                            throw new Exception("Signature image file not exists.");

                        // Values 0, 1 and 2 put the image behind, left of and above the text; any
                        // other number leaves the library default.
                        if (appSettings.SignatureImagePosition == 0)
                            signObject.SignatureImagePosition = SignatureImageType.ImageBehindText;
                        if (appSettings.SignatureImagePosition == 1)
                            signObject.SignatureImagePosition = SignatureImageType.LeftOfText;
                        if (appSettings.SignatureImagePosition == 2)
                            signObject.SignatureImagePosition = SignatureImageType.AboveText;

                    }
                    // The int cast drops any fractional part, so 10.7 becomes 10.
                    if (appSettings.UseSignatureFontSize)
                        signObject.FontSize = (int)appSettings.SignatureFontSize;

                    if (appSettings.TextDirectionRightToLeft)
                        signObject.TextDirection = TextDirection.RightToLeft;

                    signObject.AppendSignature = appSettings.MultipleSignature;

                    // Builds the box text one line at a time: subject name, reason, location, then
                    // the local time in the configured date format. The time is read here while
                    // the object is built.
                    string signText = signObject.DigitalSignatureCertificate.GetNameInfo(System.Security.Cryptography.X509Certificates.X509NameType.SimpleName, false);
                    signText += System.Environment.NewLine + appSettings.SigningReason;
                    signText += System.Environment.NewLine + appSettings.SigningLocation;
                    signText += System.Environment.NewLine + DateTime.Now.ToString(appSettings.SigningDateFormat);

                    // Takes the issuer's simple name. When it contains a space, its first word in
                    // upper case is added as a last line with a fixed suffix; for example, an
                    // issuer "Alpha Beta CA" adds "ALPHA". An issuer name with no space adds no
                    // line.
                    string tumname = signObject.DigitalSignatureCertificate.GetNameInfo(System.Security.Cryptography.X509Certificates.X509NameType.SimpleName, true);

                    if (tumname.IndexOf(" ") != -1)
                    {
                        tumname = tumname.Substring(0, tumname.IndexOf(" ")).ToUpper();
                        signText += Environment.NewLine + tumname + " Yetkili e-imza (NES) sağlayıcısı";
                    }

                    signObject.SignatureText = signText;


                }

                return signObject;
            }
            catch
            {
                throw;
            }
        }

        /// <summary>
        /// Returns at once after an earlier successful call. The file is looked up in the process's
        /// current working directory, which can differ from the executable's folder.
        /// </summary>
        public static void loadFreeLicense()
        {
            if (freeLicenseLoaded)
                return;
            string currentDir = Directory.GetCurrentDirectory();
            string licensePath = currentDir + "\\lisansFree.xml";


            // FileMode.Open makes a missing license file throw FileNotFoundException, which leaves
            // the flag false.
            LicenseUtil.setLicenseXml(new FileStream(licensePath, FileMode.Open, FileAccess.Read));

            freeLicenseLoaded = true;
        }


        /// <summary>
        /// Imports certificate bytes into the current user's personal store, or into Root when
        /// isRoot is true. Personal certificates are imported with an exportable key persisted to
        /// the key set, so the private key outlives this object; root certificates use default
        /// flags. Failures in the try are rethrown as a new Exception made of a fixed prefix plus
        /// the original message.
        /// </summary>
        public static void InstallCertificate(byte[] certificate, string password, bool isRoot)
        {
            StoreName storeName = StoreName.My;
            if (isRoot)
                storeName = StoreName.Root;

            X509Store pfxCertificateStore = new X509Store(storeName, StoreLocation.CurrentUser);

            // Opened before the try, so a failure here passes on unwrapped and the finally block
            // does not run.
            pfxCertificateStore.Open(OpenFlags.ReadWrite);

            X509Certificate2 currentCert = new X509Certificate2();
            try
            {
                if (!isRoot)
                    currentCert = new X509Certificate2(certificate, password, X509KeyStorageFlags.Exportable | X509KeyStorageFlags.PersistKeySet);
                else
                    currentCert = new X509Certificate2(certificate, password);

                // Contains compares certificates by equality, so installing the same certificate
                // again adds no duplicate.
                if (!pfxCertificateStore.Certificates.Contains(currentCert))//Check if certificate is already installed
                    pfxCertificateStore.Add(currentCert);
            }
            catch (Exception ex)
            {
                throw new Exception("Microsoft Sertifika Deposu yükleme problemi: " + ex.Message);
            }
            finally
            {
                pfxCertificateStore.Close();
            }
        }
    }
}
