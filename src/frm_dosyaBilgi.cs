/*
 * Fills a two-column list with a PDF's properties, then one block of rows per signature field, all
 * read in the constructor. Each row goes through addProperty, and dates use the program's
 * signature date format through pdfDate. The reader stays open only for the constructor, so a read
 * or verification error leaves it unfinished for the caller.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text.pdf;

namespace eMarkBasic
{
    /// <summary>
    /// Read-only properties of a PDF and of each of its signatures. A file that cannot be opened
    /// makes the constructor throw, for the caller to show.
    /// </summary>
    public partial class frm_dosyaBilgi : Form
    {
        public frm_dosyaBilgi(string path, string password)
        {
            InitializeComponent();

            // A null or empty password opens the file without one; otherwise the password's UTF-8
            // bytes are passed.
            PdfReader reader = string.IsNullOrEmpty(password) ? new PdfReader(path) : new PdfReader(path, Encoding.UTF8.GetBytes(password));
            try
            {
                addProperty("Dosya adı", Path.GetFileName(path));
                addProperty("PDF sürümü", "1." + reader.PdfVersion);
                addProperty("Sayfa sayısı", reader.NumberOfPages.ToString());
                addProperty("Şifreli", reader.IsEncrypted() ? "Evet" : "Hayır");
                addProperty("Başlık", reader.Info["Title"]);
                addProperty("Yazar", reader.Info["Author"]);
                addProperty("Konu", reader.Info["Subject"]);
                addProperty("Oluşturan", reader.Info["Creator"]);
                addProperty("Üretici", reader.Info["Producer"]);
                addProperty("Oluşturma tarihi", pdfDate(reader.Info["CreationDate"]));
                addProperty("Değiştirilme tarihi", pdfDate(reader.Info["ModDate"]));

                AcroFields fields = reader.AcroFields;
                // With no signatures, one "İmza yok" row is added and the loop below adds nothing.
                if (fields.GetSignatureNames().Count == 0)
                    addProperty("İmza", "İmza yok");
                foreach (string name in fields.GetSignatureNames())
                {
                    // Each field adds seven rows, plus a timestamp row only when the signature
                    // carries a timestamp token.
                    PdfPkcs7 signature = fields.VerifySignature(name);
                    addProperty("İmza alanı", name);
                    addProperty("İmzalayan", PdfPkcs7.GetSubjectFields(signature.SigningCertificate).GetField("CN"));
                    addProperty("İmza tarihi", signature.SignDate.ToString(Txt.SigAppearance.dateFormat_ddMMyyyyHHmm));
                    addProperty("İmzalama nedeni", signature.Reason);
                    addProperty("Lokasyon", signature.Location);
                    addProperty("Tüm belgeyi kapsıyor", fields.SignatureCoversWholeDocument(name) ? "Evet" : "Hayır");
                    addProperty("İmza doğrulaması", signature.Verify() ? "Geçerli" : "Geçersiz");
                    if (signature.TimeStampToken != null)
                        addProperty("Zaman damgası", signature.TimeStampDate.ToLocalTime().ToString(Txt.SigAppearance.dateFormat_ddMMyyyyHHmm));
                }
            }
            finally
            {
                // Closing in finally releases the file even when a verification throws partway
                // through the rows.
                reader.Close();
            }
        }

        private void addProperty(string name, string value)
        {
            // A null value becomes an empty cell.
            listViewProperties.Items.Add(new ListViewItem(new[] { name, value ?? string.Empty }));
        }

        /// <summary>A PDF date ("D:20240131120000+03'00'") in the program's date format; other text as it is.</summary>
        private static string pdfDate(string value)
        {
            // If decoding throws, the text is shown unchanged.
            try { return PdfDate.Decode(value).ToString(Txt.SigAppearance.dateFormat_ddMMyyyyHHmm); }
            catch { return value; }
        }
    }
}
