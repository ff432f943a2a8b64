/*
 * Holds the signing application's options as public fields with defaults and stores them in an XML
 * file through XMLConfig. The constructor records the file path and writes a file of defaults if
 * none exists. ReadConfiguration loads that file into an XMLConfig and pulls each field out by its
 * name. SaveConfiguration pushes every field into a fresh XMLConfig in a fixed order and writes it
 * out. Passwords, the PIN and the demo values pass through the private Encrypt and Decrypt pair,
 * which must derive the same key and IV for stored values to read back.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace eMarkBasic
{
    /// <summary>
    /// Callers read and assign the fields directly and nothing here validates them, so the file
    /// receives exactly what was last assigned, turned into text with ToString under the current
    /// culture.
    /// </summary>
    internal class Settings
    {
        //-----------------------------------
        //Information About Application User
        //-----------------------------------
        public string ApprovedBy;
        //-----------------------------------
        //Demo - Signing Count
        public int SignCount;
        //-----------------------------------
        //Configuration File
        private string _configurationFile = null;
        //-----------------------------------
        //Signature Behavior
        public bool SignFolder = false;
        public string SignSourceFolderPath = string.Empty;
        public string SignDestinationFolderPath = string.Empty;
        public bool RequirePDFPassword = false;
        /// <summary>
        /// Held as clear text in memory; only the copy in the file is encrypted, by
        /// SaveConfiguration through Encrypt, and ReadConfiguration decrypts it back into this
        /// field.
        /// </summary>
        public string PDFPassword = string.Empty;
        public string SigningReason = string.Empty;
        public string SigningLocation = string.Empty;
        public bool CertifyDocument = false;
        /// <summary>
        /// The default comes from Txt, but ReadConfiguration replaces it with whatever text the
        /// file holds, without checking it against any known set of methods.
        /// </summary>
        public string CertifyDocumentMethod = Txt.MainForm.noChangesAllowed;
        public string DigitalSignatureHashAlgorithm = Txt.MainForm.defaultHashAlgorithm;
        public bool VisibleSignatureBox = true;
        public bool TimestampDocument = false;

        //-----------------------------------
        //Digital Certificate
        public bool UseCertificatesFromMicrosoftStore = true;
        public string CertificateStore = Txt.DigitalCertificates.defaultCertificateStoreCurrentUser;
        public bool ShowExpiredCertificates = false;
        /// <summary>
        /// ReadConfiguration reduces the stored text to upper-case letters and digits before
        /// assigning it; SaveConfiguration writes the field as it is held.
        /// </summary>
        public string MicrosoftStoreDigitalCertificateThumbprint = string.Empty;
        public bool UseSmartCardPIN = false;
        /// <summary>
        /// Stored encrypted in the same way as PDFPassword and PFXDigitalCertificatePassword.
        /// </summary>
        public string SmartCardPIN = string.Empty;
        public string PFXFileDigitalCertificatePath = string.Empty;
        public string PFXDigitalCertificatePassword = string.Empty;
        public bool MultipleSignature = false;

        //-----------------------------------
        //Signature Appearance
        public string SignaturePage = Txt.SigAppearance.FirstPage;
        public bool AdobeSignatureStatus = false;
        public string SignaturePosition = Txt.SigAppearance.TopRight;
        public bool CustomPosition = false;
        /// <summary>
        /// Held as text, like Width, YCoord and Height, even though only text that parses as an
        /// integer survives ReadConfiguration.
        /// </summary>
        public string XCoord = string.Empty;
        public string Width = string.Empty;
        public string YCoord = string.Empty;
        public string Height = string.Empty;
        /// <summary>
        /// Saved with decimal.ToString and read with decimal.Parse, both under the current culture,
        /// so the value reads back as written when the same culture writes and reads it.
        /// </summary>
        public decimal SignatureFontSize = 10m;
        public bool UseSignatureFontSize = false;
        public bool TextDirectionRightToLeft = false;
        public bool UseSignatureImage = false;
        public string SignatureImage = string.Empty;
        public int SignatureImagePosition = 0;
        public bool AddName = true;
        public bool AddEntireSubject = false;
        public bool AddReason = true;
        public bool AddLocation = true;
        public bool AddSigningDate = true;
        public string SigningDateFormat = Txt.SigAppearance.dateFormat_ddMMyyyyHHmm;
        public bool AddLabels = false;
        public bool AddCustomText = false;
        public string LabelSignedBy = Txt.SigAppearance.labelSignedBy;
        public string LabelLocation = Txt.SigAppearance.labelLocation;
        public string LabelReason = Txt.SigAppearance.labelReason;
        public string LabelSigningDate = Txt.SigAppearance.labelSigningDate;
        public string SignatureCustomText = string.Empty;

        //-----------------------------------
        //Timestamping
        public string TimeStampServerURL = Txt.TimeStamping.defaultTsaServer;
        public bool TimeStampRequiresAuthentication = false;
        public string TimeStampUserName = string.Empty;
        public string TimeStampServerPassword = string.Empty;
        public bool TimeStampRequiresPolicy = false;
        public string TimeStampPolicy = string.Empty; //leave blank to comply with a TSA's defaults
        public bool TimeStampUseNonce = false;
        public string TimeStampHashAlgorithm = Txt.TimeStamping.defaultHashAlgorithm;

        //-----------------------------------
        //Encryption
        public bool EncryptionNoChangesPermitted = true;
        public bool EncryptionAllowFillingOfFormFields = false;
        public bool EncryptionAllowDocumentAssembly = false;
        public bool EncryptionAllowContentCopying = false;
        public bool EncryptionAllowContentCopyingForAccessibility = false;
        public bool EncryptionAllowPrinting = false;
        public string EncryptionUserPassword = string.Empty;
        public string EncryptionOwnerPassword = string.Empty;
        public int EncryptionLevel = 0;
        /// <summary>
        /// Defaults to today at midnight. It is stored encrypted as a short date string, so any
        /// time of day is dropped on save.
        /// </summary>
        public DateTime EndDate = DateTime.Today;
        /// <summary>
        /// Stored encrypted like EndDate and SignCount; if the stored text does not decrypt or
        /// parse, ReadConfiguration leaves the value set here.
        /// </summary>
        public int Demo = 1;
        #region Constructors

        /// <summary>
        /// Creates a new instance of the Settings object.
        /// </summary>
        /// <param name="configFile">The path to the configuration file.</param>
        public Settings(string configFile)
        {
            // The path is stored before the save because SaveConfiguration() writes to it. On a
            // first run the missing file is built from the field initialisers, so a later
            // ReadConfiguration finds every key; an error while writing escapes the constructor.
            _configurationFile = configFile;
            //if the config file is missing, create a new one with the default values
            if (!File.Exists(configFile))
                SaveConfiguration();
        }

        #endregion

        #region Public Methods: Read and Save Configuration

        /// <summary>
        /// Reads all the settings and reads them into corresponding variables.
        /// </summary>
        public void ReadConfiguration()
        {
            // A failure to load the file itself, such as a missing file or malformed XML, is
            // rethrown to the caller. Each field below has its own try, so an absent or unparsable
            // entry leaves only that field at its current value while the rest still load.
            try
            {
                // A new XMLConfig is built per call, and its entry list is filled by its
                // ReadConfiguration; every GetConfigValue below searches that list, so the read
                // must come first.
                XMLConfig _xmlConfig = new XMLConfig(_configurationFile);
                _xmlConfig.ReadConfiguration();

                // Boolean.Parse ignores case and surrounding white space, so "True", "true" and "
                // TRUE " all give true; any other text throws and the field keeps its value.
                try { SignFolder = Boolean.Parse(_xmlConfig.GetConfigValue("SignFolder")); } catch { }
                try { SignSourceFolderPath = _xmlConfig.GetConfigValue("SignSourceFolderPath"); } catch { }
                try { SignDestinationFolderPath = (_xmlConfig.GetConfigValue("SignDestinationFolderPath")); } catch { }
                try { RequirePDFPassword = Boolean.Parse(_xmlConfig.GetConfigValue("RequirePDFPassword")); } catch { }
                // Decrypt expects the Base64 text written by Encrypt; if the text is not Base64 or
                // does not decrypt, the exception stops here and PDFPassword keeps its prior
                // value.
                try { PDFPassword = Decrypt(_xmlConfig.GetConfigValue("PDFPassword")); } catch { }
                try { SigningReason = (_xmlConfig.GetConfigValue("SigningReason")); } catch { }
                try { SigningLocation = (_xmlConfig.GetConfigValue("SigningLocation")); } catch { }
                try { CertifyDocument = Boolean.Parse(_xmlConfig.GetConfigValue("CertifyDocument")); } catch { }
                try { CertifyDocumentMethod = _xmlConfig.GetConfigValue("CertifyDocumentMethod"); } catch { }
                try { DigitalSignatureHashAlgorithm = _xmlConfig.GetConfigValue("DigitalSignatureHashAlgorithm"); } catch { }
                try { VisibleSignatureBox = Boolean.Parse(_xmlConfig.GetConfigValue("VisibleSignatureBox")); } catch { }
                try { TimestampDocument = Boolean.Parse(_xmlConfig.GetConfigValue("TimestampDocument")); } catch { }
                try { UseCertificatesFromMicrosoftStore = Boolean.Parse(_xmlConfig.GetConfigValue("UseCertificatesFromMicrosoftStore")); } catch { }
                try { CertificateStore = (_xmlConfig.GetConfigValue("CertificateStore")); } catch { }
                try { ShowExpiredCertificates = Boolean.Parse(_xmlConfig.GetConfigValue("ShowExpiredCertificates")); } catch { }
                // A value stored as "ab:cd 12" becomes "abcd 12" after the regex drops each
                // character that is not a letter, a digit or white space, then "abcd12" once the
                // spaces go, and "ABCD12" after upper-casing, so thumbprints written with
                // separators or in lower case end up in one form.
                try //clean up the string if it's used with Microsoft Certificate Store
                {
                    MicrosoftStoreDigitalCertificateThumbprint = _xmlConfig.GetConfigValue("MicrosoftStoreDigitalCertificateThumbprint");
                    Regex rgx = new Regex("[^a-zA-Z0-9\\s]");
                    MicrosoftStoreDigitalCertificateThumbprint = rgx.Replace(MicrosoftStoreDigitalCertificateThumbprint, "").Replace(" ", "").Trim().ToUpper();
                }
                catch { }
                try { UseSmartCardPIN = Boolean.Parse(_xmlConfig.GetConfigValue("UseSmartCardPIN")); } catch { }
                try { SmartCardPIN = Decrypt(_xmlConfig.GetConfigValue("SmartCardPIN")); } catch { }
                try { PFXFileDigitalCertificatePath = _xmlConfig.GetConfigValue("PFXFileDigitalCertificatePath"); } catch { }
                try { PFXDigitalCertificatePassword = Decrypt(_xmlConfig.GetConfigValue("PFXDigitalCertificatePassword")); } catch { }
                try { SignaturePage = (_xmlConfig.GetConfigValue("SignaturePage")); } catch { }
                try { AdobeSignatureStatus = Boolean.Parse(_xmlConfig.GetConfigValue("AdobeSignatureStatus")); } catch { }

                try { SignaturePosition = _xmlConfig.GetConfigValue("SignaturePosition"); } catch { }
                try { CustomPosition = Boolean.Parse(_xmlConfig.GetConfigValue("CustomPosition")); } catch { }
                // Parsing and formatting again keeps only integer text: "0012" is stored back as
                // "12", while "12.5" or an empty element throws and leaves XCoord unchanged;
                // Width, YCoord and Height follow the same rule.
                try { XCoord = int.Parse(_xmlConfig.GetConfigValue("XCoord")).ToString(); } catch { }
                try { Width = int.Parse(_xmlConfig.GetConfigValue("Width")).ToString(); } catch { }
                try { YCoord = int.Parse(_xmlConfig.GetConfigValue("YCoord")).ToString(); } catch { }
                try { Height = int.Parse(_xmlConfig.GetConfigValue("Height")).ToString(); } catch { }
                try { UseSignatureFontSize = Boolean.Parse(_xmlConfig.GetConfigValue("UseSignatureFontSize")); } catch { }
                try { SignatureFontSize = decimal.Parse(_xmlConfig.GetConfigValue("SignatureFontSize")); } catch { }
                try { TextDirectionRightToLeft = Boolean.Parse(_xmlConfig.GetConfigValue("TextDirectionRightToLeft")); } catch { }
                try { UseSignatureImage = Boolean.Parse(_xmlConfig.GetConfigValue("UseSignatureImage")); } catch { }
                try { SignatureImage = _xmlConfig.GetConfigValue("SignatureImage"); } catch { }
                try { SignatureImagePosition = int.Parse(_xmlConfig.GetConfigValue("SignatureImagePosition")); } catch { }
                try { AddName = Boolean.Parse(_xmlConfig.GetConfigValue("AddName")); } catch { }
                try { AddEntireSubject = Boolean.Parse(_xmlConfig.GetConfigValue("AddEntireSubject")); } catch { }
                try { AddReason = Boolean.Parse(_xmlConfig.GetConfigValue("AddReason")); } catch { }
                try { AddLocation = Boolean.Parse(_xmlConfig.GetConfigValue("AddLocation")); } catch { }
                try { AddSigningDate = Boolean.Parse(_xmlConfig.GetConfigValue("AddSigningDate")); } catch { }
                try { SigningDateFormat = _xmlConfig.GetConfigValue("SigningDateFormat"); } catch { }
                try { AddLabels = Boolean.Parse(_xmlConfig.GetConfigValue("AddLabels")); } catch { }
                try { AddCustomText = Boolean.Parse(_xmlConfig.GetConfigValue("AddCustomText")); } catch { }
                try { LabelSignedBy = _xmlConfig.GetConfigValue("LabelSignedBy"); } catch { }
                try { LabelLocation = _xmlConfig.GetConfigValue("LabelLocation"); } catch { }
                try { LabelReason = _xmlConfig.GetConfigValue("LabelReason"); } catch { }
                try { LabelSigningDate = _xmlConfig.GetConfigValue("LabelSigningDate"); } catch { }
                try { SignatureCustomText = _xmlConfig.GetConfigValue("SignatureCustomText"); } catch { }
                // ApprovedBy has no initialiser, so it is null until assigned; SaveConfiguration
                // then writes an empty element, and reading that file back sets it to an empty
                // string rather than null.
                try { ApprovedBy = _xmlConfig.GetConfigValue("ApprovedBy"); } catch { }
                try { MultipleSignature = Boolean.Parse(_xmlConfig.GetConfigValue("MultipleSignature")); } catch { }
                try { TimeStampServerURL = _xmlConfig.GetConfigValue("TimeStampServerURL"); } catch { }
                try { TimeStampRequiresAuthentication = Boolean.Parse(_xmlConfig.GetConfigValue("TimeStampRequiresAuthentication")); } catch { }
                try { TimeStampUserName = _xmlConfig.GetConfigValue("TimeStampUserName"); } catch { }
                try { TimeStampServerPassword = Decrypt(_xmlConfig.GetConfigValue("TimeStampServerPassword")); } catch { }
                try { TimeStampRequiresPolicy = Boolean.Parse(_xmlConfig.GetConfigValue("TimeStampRequiresPolicy")); } catch { }
                try { TimeStampPolicy = _xmlConfig.GetConfigValue("TimeStampPolicy"); } catch { }
                try { TimeStampUseNonce = Boolean.Parse(_xmlConfig.GetConfigValue("TimeStampUseNonce")); } catch { }
                try { TimeStampHashAlgorithm = _xmlConfig.GetConfigValue("TimeStampHashAlgorithm"); } catch { }
                // EndDate was written with ToShortDateString, so it returns as a date at midnight;
                // DateTime.Parse uses the current culture, so the date reads back as saved when
                // the culture matches the one that wrote it.
                try { EndDate = DateTime.Parse(Decrypt(_xmlConfig.GetConfigValue("EndDate"))); } catch { }
                // Demo and SignCount are decrypted before int.Parse; a missing or undecryptable
                // entry leaves SignCount at 0 and Demo at 1 on a fresh instance.
                try { Demo = int.Parse(Decrypt(_xmlConfig.GetConfigValue("Demo"))); } catch { }
                try { SignCount = int.Parse(Decrypt(_xmlConfig.GetConfigValue("SignCount"))); } catch { }
            }
            catch { throw; }
        }

        /// <summary>
        /// Saves all the settings in the XML configuration file.
        /// It is recommended that users be discouraged from  editing this file by hand
        /// and be encouraged to use this utility to configure the server.
        /// </summary>
        public void SaveConfiguration()
        {
            // Writes to the path given to the constructor; the overload below can write elsewhere
            // without changing that path, so later reads still use the original file.
            try { SaveConfiguration(_configurationFile); }
            catch { throw; }
        }

        /// <summary>
        /// Each call builds a new XMLConfig, so its entry list starts empty and the file gets one
        /// element per setting, in the order of the calls below; the target file is replaced as a
        /// whole.
        /// </summary>
        public void SaveConfiguration(string path)
        {
            try
            {
                XMLConfig _xmlConfig = new XMLConfig(path);

                //SIGNATURE BEHAVIOR
                _xmlConfig.SetConfigValue("SignFolder", (SignFolder.ToString()));
                _xmlConfig.SetConfigValue("SignSourceFolderPath", (SignSourceFolderPath));
                _xmlConfig.SetConfigValue("SignDestinationFolderPath", (SignDestinationFolderPath));
                // The third argument becomes an XML comment placed just before this element;
                // ReadConfiguration reads only elements, so it never returns to the program.
                _xmlConfig.SetConfigValue("RequirePDFPassword", (RequirePDFPassword.ToString())
                , "When the document is encrypted with an Owner Password, it can be opened using the password.");
                // Secrets go through Encrypt; an empty password is written as an empty element,
                // because Encrypt returns empty text for empty input.
                _xmlConfig.SetConfigValue("PDFPassword", (Encrypt(PDFPassword)));
                _xmlConfig.SetConfigValue("SigningReason", (SigningReason));
                _xmlConfig.SetConfigValue("SigningLocation", (SigningLocation));
                _xmlConfig.SetConfigValue("CertifyDocument", (CertifyDocument.ToString())
                , "Certify document");
                _xmlConfig.SetConfigValue("CertifyDocumentMethod", (CertifyDocumentMethod));
                _xmlConfig.SetConfigValue("DigitalSignatureHashAlgorithm", (DigitalSignatureHashAlgorithm)
                , "Algorithm used for digital signature creation.");
                _xmlConfig.SetConfigValue("VisibleSignatureBox", (VisibleSignatureBox.ToString())
                , "Signature can be invisible.");
                _xmlConfig.SetConfigValue("TimestampDocument", (TimestampDocument.ToString())
                , "The document can be time stamped.");

                //DIGITAL CERTIFICATE
                _xmlConfig.SetConfigValue("UseCertificatesFromMicrosoftStore", (UseCertificatesFromMicrosoftStore.ToString())
                , "The certificate is loaded from Microsoft Certificate Store.");
                _xmlConfig.SetConfigValue("CertificateStore", (CertificateStore)
                , "Current User or Local Machine");
                _xmlConfig.SetConfigValue("ShowExpiredCertificates", (ShowExpiredCertificates.ToString())
                , "Expired certifciates can be used for digital signature.");
                _xmlConfig.SetConfigValue("MicrosoftStoreDigitalCertificateThumbprint", (MicrosoftStoreDigitalCertificateThumbprint)
                , "The certificate is loaded using the certificate Thumbprint - unique.");
                _xmlConfig.SetConfigValue("UseSmartCardPIN", (UseSmartCardPIN.ToString())
                , "To bypass the Smart Card PIN dialog.");
                _xmlConfig.SetConfigValue("SmartCardPIN", (Encrypt(SmartCardPIN)));
                _xmlConfig.SetConfigValue("PFXFileDigitalCertificatePath", (PFXFileDigitalCertificatePath), "The certificate is loaded from a PFX file.");
                _xmlConfig.SetConfigValue("PFXDigitalCertificatePassword", (Encrypt(PFXDigitalCertificatePassword)));

                //SIGNATURE APPEARANCE
                _xmlConfig.SetConfigValue("SignaturePage", (SignaturePage));
                _xmlConfig.SetConfigValue("AdobeSignatureStatus", (AdobeSignatureStatus.ToString()));
                _xmlConfig.SetConfigValue("SignaturePosition", (SignaturePosition));
                _xmlConfig.SetConfigValue("CustomPosition", (CustomPosition.ToString()));
                _xmlConfig.SetConfigValue("XCoord", (XCoord));
                _xmlConfig.SetConfigValue("Width", (Width));
                _xmlConfig.SetConfigValue("YCoord", (YCoord));
                _xmlConfig.SetConfigValue("Height", (Height));
                _xmlConfig.SetConfigValue("UseSignatureFontSize", (UseSignatureFontSize.ToString())
                    , "Font size text inserted on the signature rectangle.");
                _xmlConfig.SetConfigValue("SignatureFontSize", (SignatureFontSize.ToString())
                    , "Font size");
                _xmlConfig.SetConfigValue("TextDirectionRightToLeft", (TextDirectionRightToLeft.ToString())
                , "For Hebrew language.");

                _xmlConfig.SetConfigValue("UseSignatureImage", (UseSignatureImage.ToString())
                , "Add an image on signature");
                _xmlConfig.SetConfigValue("SignatureImage", (SignatureImage));
                _xmlConfig.SetConfigValue("SignatureImagePosition", (SignatureImagePosition.ToString()));
                _xmlConfig.SetConfigValue("AddName", (AddName.ToString()));
                _xmlConfig.SetConfigValue("AddEntireSubject", (AddEntireSubject.ToString()));
                _xmlConfig.SetConfigValue("AddReason", (AddReason.ToString()));
                _xmlConfig.SetConfigValue("AddLocation", (AddLocation.ToString()));
                _xmlConfig.SetConfigValue("AddSigningDate", (AddSigningDate.ToString()));
                _xmlConfig.SetConfigValue("SigningDateFormat", (SigningDateFormat));
                _xmlConfig.SetConfigValue("AddLabels", (AddLabels.ToString()));
                _xmlConfig.SetConfigValue("AddCustomText", (AddCustomText.ToString()));
                _xmlConfig.SetConfigValue("LabelSignedBy", (LabelSignedBy));
                _xmlConfig.SetConfigValue("LabelLocation", (LabelLocation));
                _xmlConfig.SetConfigValue("LabelReason", (LabelReason));
                _xmlConfig.SetConfigValue("LabelSigningDate", (LabelSigningDate));
                _xmlConfig.SetConfigValue("SignatureCustomText", (SignatureCustomText));
                _xmlConfig.SetConfigValue("ApprovedBy", (ApprovedBy));
                _xmlConfig.SetConfigValue("MultipleSignature", (MultipleSignature.ToString()));

                //TIMESTAMPING
                _xmlConfig.SetConfigValue("TimeStampServerURL", (TimeStampServerURL));
                _xmlConfig.SetConfigValue("TimeStampRequiresAuthentication", (TimeStampRequiresAuthentication.ToString()));
                _xmlConfig.SetConfigValue("TimeStampUserName", (TimeStampUserName));
                _xmlConfig.SetConfigValue("TimeStampServerPassword", (Encrypt(TimeStampServerPassword)));
                _xmlConfig.SetConfigValue("TimeStampRequiresPolicy", (TimeStampRequiresPolicy.ToString()));
                _xmlConfig.SetConfigValue("TimeStampPolicy", (TimeStampPolicy));
                _xmlConfig.SetConfigValue("TimeStampUseNonce", (TimeStampUseNonce.ToString()));
                _xmlConfig.SetConfigValue("TimeStampHashAlgorithm", (TimeStampHashAlgorithm));
                // EndDate, SignCount and Demo are encrypted too, so plain text typed into the file
                // for them does not decrypt, and ReadConfiguration keeps the current values.
                _xmlConfig.SetConfigValue("EndDate", Encrypt(EndDate.ToShortDateString()));
                _xmlConfig.SetConfigValue("SignCount", Encrypt(SignCount.ToString()));
                _xmlConfig.SetConfigValue("Demo", Encrypt(Demo.ToString()));

                // Nothing reaches the disk until this call; the text passed here becomes a comment
                // at the top of the file.
                _xmlConfig.SaveConfigFile("PDF Signer Configuration");
            }
            catch { throw; }
        }

        #endregion

        #region Private Methods: Encryption/Decryption
        /// <summary>
        /// Decrypts text encrypted using Encrypt function.
        /// </summary>
        /// <param name="cipherText">The encrupted text.</param>
        /// <returns></returns>
        private string Decrypt(string cipherText)
        {
            // Mirrors Encrypt: it rebuilds the same key and IV from Txt.formText and the fixed
            // salt, decodes the Base64 text, runs the bytes through a Rijndael decryptor and reads
            // the result as UTF-16 text. Any error, such as input that is not Base64 or bytes that
            // do not decrypt with this key, is rethrown to the caller.
            try
            {
                //hash content key
                PasswordDeriveBytes pdb = new PasswordDeriveBytes(Txt.formText,
                    new byte[] { 0x00, 0x00 });
                //convert base64 to byte array
                byte[] cipherBytes = Convert.FromBase64String(cipherText);
                //create output stream for decrypted to return to the caller
                MemoryStream ms = new MemoryStream();
                //use rijndael algo
                Rijndael alg = Rijndael.Create();
                //set key and initialization vector
                alg.Key = pdb.GetBytes(32);
                // GetBytes continues one derived byte stream, so the IV is the 16 bytes that
                // follow the 32-byte key; these calls must stay in this order and with these
                // lengths, exactly as in Encrypt, or the two methods derive different values and
                // stored text no longer decrypts.
                alg.IV = pdb.GetBytes(16);
                //create crypto stream
                CryptoStream cs = new CryptoStream(ms,
                    alg.CreateDecryptor(), CryptoStreamMode.Write);
                //decrypt encrypted cipher byte array
                cs.Write(cipherBytes, 0, cipherBytes.Length);
                // Closing the CryptoStream processes the final block and removes the padding, so
                // ms holds the complete plaintext only after this line; ToArray still works once
                // the MemoryStream is closed.
                cs.Close();
                //convert decrypted memory stream to string
                return Encoding.Unicode.GetString(ms.ToArray());
            }
            catch { throw; }
        }

        /// <summary>
        /// Encrypts input text.
        /// </summary>
        /// <param name="clearText">The text to encrypt.</param>
        /// <returns></returns>
        private string Encrypt(string clearText)
        {
            // Because the passphrase and salt are fixed, the key and IV never change, and the same
            // text always gives the same Base64 output.
            try
            {
                // Empty text maps to empty text with no encryption, so unset secrets are saved as
                // empty elements; a null argument is not equal to string.Empty and fails in
                // Encoding.Unicode.GetBytes, and that exception is rethrown.
                if (clearText == string.Empty) return string.Empty;
                // hash content key
                PasswordDeriveBytes pdb = new PasswordDeriveBytes(Txt.formText,
                    new byte[] { 0x00, 0x00 });
                //convert string to byte array
                byte[] clearBytes = Encoding.Unicode.GetBytes(clearText);
                //create output stream for encrypted memory stream
                MemoryStream ms = new MemoryStream();
                //use rijndael algo
                Rijndael alg = Rijndael.Create();
                //set key and initialization vector parameters
                alg.Key = pdb.GetBytes(32);
                // Same derivation order as in Decrypt; changing it in either method alone makes
                // every value already stored unreadable.
                alg.IV = pdb.GetBytes(16);
                //create crypto stream
                CryptoStream cs = new CryptoStream(ms,
                    alg.CreateEncryptor(), CryptoStreamMode.Write);
                //encrypt clear text
                cs.Write(clearBytes, 0, clearBytes.Length);
                // Close writes the final padded block. For example "A" is 2 bytes in UTF-16,
                // padding fills one 16-byte block, and that block becomes 24 Base64 characters.
                cs.Close();
                //convert encrypted memory stream to base64
                return Convert.ToBase64String(ms.ToArray());
            }
            catch { throw; }
        }

        #endregion
    }
}
