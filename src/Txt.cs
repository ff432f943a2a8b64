/*
 * Keeps the program's fixed user-facing text and default settings as static strings, grouped in
 * nested classes by the area that uses them. Nothing here computes anything; other code reads
 * these fields directly. Most fields are static but not readonly, so any code can reassign them
 * while the program runs. The members of SigAppearance marked const cannot be reassigned.
 */
namespace eMarkBasic
{
    class Txt
    {
        public Txt()
        {

        }

        /// <summary>
        /// Built once, when Txt's static fields are first initialized. The name is joined with a
        /// literal backslash, so this assumes Windows path syntax.
        /// </summary>
        internal static string defaultConfigurationFile = System.Windows.Forms.Application.UserAppDataPath
            + @"\configuration.xml";

        internal static string formText = "FORM_TEXT_SECRET_PLACEHOLDER";

        internal static string doNotEncryptUnencrypted = "1.2.840.113549.1.9.16.2.14";

        internal class MsgBox
        {
            public MsgBox()
            {

            }
            internal static string warning = "Uyarı";
            internal static string error = "Hata";
            internal static string registration = "Kayıt";
        }

        internal class MainForm
        {
            public MainForm()
            {

            }
            internal static string noChangesAllowed = "Değişikliğe izin verme";
            internal static string permitAnnotationFormFilling = "Değişikliğe izin ver";
            internal static string permitFormFilling = "Değişikliğe izin ver";
            /// <summary>
            /// Separate from TimeStamping.defaultHashAlgorithm, so changing one default leaves the
            /// other unchanged.
            /// </summary>
            internal static string defaultHashAlgorithm = "SHA256";
            internal static string certificateInfoIsNotAvailable = "e-imza seçilmemiş.PDF imzalayabilmek için lütfen e-imza seçimi yapınız.";
        }

        internal class DigitalCertificates
        {
            public DigitalCertificates()
            {

            }

            internal static string defaultCertificateStoreCurrentUser = "Current User";
            internal static string certificateInfoIsNotAvailable = "Sertifika bilgisi mevcut değil.";


        }

        internal class SigAppearance
        {
            public SigAppearance()
            {

            }
  
            /// <summary>
            /// Const values are copied into each caller at compile time, so changing one here needs
            /// a rebuild of every assembly that reads it.
            /// </summary>
            internal const string FirstPage = "İlk Sayfa";
            internal const string LastPage = "Son Sayda";
            internal const string AllPages = "Tüm Sayfalar";
            internal const string TopRight = "Üst Sağ";
            internal const string TopMiddle = "Üst Orta";
            internal const string TopLeft = "Üst Sol";
            internal const string BottomRight = "Alt Sağ";
            internal const string BottomMiddle = "Alt Orta";
            internal const string BottomLeft = "Alt Sol";
            internal const string ApprovedBy = "e-GÜVEN";
            internal static string standardFontHelvetica = "Helvetica";
            /// <summary>
            /// Custom DateTime format with two-digit day and month, a four-digit year and 24-hour
            /// time, so a 2 pm signing shows the hour as 14.
            /// </summary>
            internal static string dateFormat_ddMMyyyyHHmm = "dd.MM.yyyy HH:mm";
            internal static string labelSignedBy = "İmzalayan:";
            internal static string labelLocation = "Lokasyon:";
            internal static string labelReason = "İmzalama Nedeni:";
            internal static string labelSigningDate = "İmza tarihi:";
            /// <summary>
            /// Holds the same font name as standardFontHelvetica, but the two fields are set
            /// independently.
            /// </summary>
            internal static string defaultStandardFont = "Helvetica";

        }

        internal class TimeStamping
        {
            public TimeStamping()
            {

            }
            internal static string defaultHashAlgorithm = "SHA256";
            internal static string defaultTsaServer = "http://timestamp.comodoca.com/rfc3161";
          
        }

    }
}
