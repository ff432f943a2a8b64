// Stand-in for the PDF signing library PDFSignDll (not served here): the members that Helper.cs
// (BuildPDFSignatureObject) and frm_main.cs (buttonApplyDigitalSignature_Click) use. The work
// is handed on to iTextSharp.LGPLv2.Core and its BouncyCastle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.security;
using Org.BouncyCastle.Asn1;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.Tsp;
using BcX509Certificate = Org.BouncyCastle.X509.X509Certificate;
using PdfRectangle = iTextSharp.text.Rectangle;

namespace PDFSignDll
{
    public enum CertifyMethod { NoChangesAllowed = 1 }

    public enum DigestAlgorithm { SHA1, SHA256, SHA512 }

    public enum BasicSignatureLocation { TopRight, TopCenter, TopLeft, BottomRight, BottomCenter, BottomLeft }

    public enum SignatureImageType { ImageBehindText, LeftOfText, AboveText }

    public enum TextDirection { RightToLeft = 1 }

    public enum DigitalCertificateStatus { CertificateIsValid, CertificateIsRevoked, CertificateIsNotValid }

    public class DocumentProperties
    {
        public string Password { get; set; }
    }

    public class TimeStamping
    {
        public Uri ServerURL { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public Oid PolicyOID { get; set; }
        public bool UseNonce { get; set; }
        public DigestAlgorithm HashAlgorithm { get; set; }
    }

    public class PDFSign
    {
        // The named positions place a box of this size (points) this far inside the page edges.
        private const float BasicWidth = 200f, BasicHeight = 80f, BasicMargin = 36f;

        private readonly string serialNumber;
        private byte[] document;

        public PDFSign(string serialNumber)
        {
            this.serialNumber = serialNumber;
            DocumentProperties = new DocumentProperties();
            TimeStamping = new TimeStamping();
            VisibleSignature = true;
            SignaturePage = 1;
        }

        public DocumentProperties DocumentProperties { get; private set; }
        public TimeStamping TimeStamping { get; private set; }
        public X509Certificate2 DigitalSignatureCertificate { get; set; }
        public string SmartCardPIN { get; set; }
        public string SigningReason { get; set; }
        public string SigningLocation { get; set; }
        public CertifyMethod CertifySignature { get; set; }
        public DigestAlgorithm HashAlgorithm { get; set; }
        public bool VisibleSignature { get; set; }
        public int SignaturePage { get; set; }
        public bool SignatureToAllPages { get; set; }
        public System.Drawing.Rectangle SignaturePosition { get; set; }
        public BasicSignatureLocation SignatureBasicPosition { get; set; }
        public bool OldStyleAdobeSignature { get; set; }
        public byte[] SignatureImage { get; set; }
        public SignatureImageType SignatureImagePosition { get; set; }
        public int FontSize { get; set; }
        public TextDirection TextDirection { get; set; }
        public bool AppendSignature { get; set; }
        public string SignatureText { get; set; }

        public void LoadPDFDocument(string path)
        {
            document = File.ReadAllBytes(path);
        }

        /// <summary>
        /// Signs the loaded document and returns the signed PDF. With AppendSignature the
        /// signature goes into an incremental update, so earlier signatures stay valid.
        /// </summary>
        public byte[] ApplyDigitalSignature()
        {
            if (document == null)
                throw new InvalidOperationException("PDF document is not loaded.");
            if (DigitalSignatureCertificate == null || !DigitalSignatureCertificate.HasPrivateKey)
                throw new InvalidOperationException("The signing certificate has no private key.");

            PdfReader reader = string.IsNullOrEmpty(DocumentProperties.Password)
                ? new PdfReader(document)
                : new PdfReader(document, Encoding.UTF8.GetBytes(DocumentProperties.Password));
            using (MemoryStream output = new MemoryStream())
            {
                PdfStamper stamper = PdfStamper.CreateSignature(reader, output, '\0', null, AppendSignature);
                PdfSignatureAppearance appearance = stamper.SignatureAppearance;
                if (!string.IsNullOrEmpty(SigningReason)) appearance.Reason = SigningReason;
                if (!string.IsNullOrEmpty(SigningLocation)) appearance.Location = SigningLocation;
                if (CertifySignature == CertifyMethod.NoChangesAllowed)
                    appearance.CertificationLevel = PdfSignatureAppearance.CERTIFIED_NO_CHANGES_ALLOWED;
                if (VisibleSignature)
                    SetAppearance(reader, stamper, appearance);

                ICollection<BcX509Certificate> chain = new List<BcX509Certificate> { DotNetUtilities.FromX509Certificate(DigitalSignatureCertificate) };
                IExternalSignature signature = new X509Certificate2Signature(DigitalSignatureCertificate, DigestName(HashAlgorithm));
                ITsaClient tsaClient = TimeStamping.ServerURL == null ? null : new TimeStampClient(TimeStamping);
                MakeSignature.SignDetached(appearance, signature, chain, null, null, tsaClient, 0, CryptoStandard.Cms);
                return output.ToArray();
            }
        }

        /// <summary>
        /// Valid when the certificate's chain builds (which includes its validity period), revoked
        /// when the chain reports it revoked, not valid otherwise.
        /// </summary>
        public DigitalCertificateStatus VerifyDigitalCertificate(X509Certificate2 certificate)
        {
            X509Chain chain = new X509Chain();
            chain.ChainPolicy.RevocationMode = X509RevocationMode.Offline;
            chain.ChainPolicy.VerificationFlags = X509VerificationFlags.IgnoreEndRevocationUnknown
                | X509VerificationFlags.IgnoreCertificateAuthorityRevocationUnknown;
            if (chain.Build(certificate))
                return DigitalCertificateStatus.CertificateIsValid;
            foreach (X509ChainStatus status in chain.ChainStatus)
                if (status.Status == X509ChainStatusFlags.Revoked)
                    return DigitalCertificateStatus.CertificateIsRevoked;
            return DigitalCertificateStatus.CertificateIsNotValid;
        }

        private void SetAppearance(PdfReader reader, PdfStamper stamper, PdfSignatureAppearance appearance)
        {
            int page = Math.Min(Math.Max(SignaturePage, 1), reader.NumberOfPages);
            appearance.SetVisibleSignature(SignatureBox(reader.GetCropBox(page)), page, null);
            appearance.Acro6Layers = !OldStyleAdobeSignature;
            appearance.RunDirection = TextDirection == TextDirection.RightToLeft ? PdfWriter.RUN_DIRECTION_RTL : PdfWriter.RUN_DIRECTION_DEFAULT;

            // Helvetica with the Turkish code page shows ğ, ı, ş and İ; size 0 fits the text to the box.
            Font font = new Font(BaseFont.CreateFont(BaseFont.HELVETICA, "Cp1254", BaseFont.NOT_EMBEDDED), FontSize);
            appearance.Layer2Font = font;
            if (SignatureText != null)
                appearance.Layer2Text = SignatureText;

            if (SignatureImage != null)
            {
                Image image = Image.GetInstance(SignatureImage);
                if (SignatureImagePosition == SignatureImageType.LeftOfText)
                {
                    appearance.SignatureGraphic = image;
                    appearance.Render = PdfSignatureAppearance.SignatureRender.GraphicAndDescription;
                }
                else if (SignatureImagePosition == SignatureImageType.AboveText)
                    DrawImageAboveText(appearance, image, font);
                else
                    appearance.Image = image;
            }

            if (SignatureToAllPages)
            {
                PdfTemplate box = appearance.GetAppearance();
                for (int other = 1; other <= reader.NumberOfPages; other++)
                {
                    if (other == page) continue;
                    PdfRectangle place = SignatureBox(reader.GetCropBox(other));
                    stamper.GetOverContent(other).AddTemplate(box, place.Left, place.Bottom);
                }
            }
        }

        private PdfRectangle SignatureBox(PdfRectangle page)
        {
            if (!SignaturePosition.IsEmpty)
                return new PdfRectangle(page.Left + SignaturePosition.X, page.Bottom + SignaturePosition.Y,
                    page.Left + SignaturePosition.X + SignaturePosition.Width, page.Bottom + SignaturePosition.Y + SignaturePosition.Height);

            float left;
            switch (SignatureBasicPosition)
            {
                case BasicSignatureLocation.TopLeft:
                case BasicSignatureLocation.BottomLeft:
                    left = page.Left + BasicMargin;
                    break;
                case BasicSignatureLocation.TopCenter:
                case BasicSignatureLocation.BottomCenter:
                    left = page.Left + (page.Width - BasicWidth) / 2;
                    break;
                default:
                    left = page.Right - BasicMargin - BasicWidth;
                    break;
            }
            bool top = SignatureBasicPosition == BasicSignatureLocation.TopLeft || SignatureBasicPosition == BasicSignatureLocation.TopCenter
                || SignatureBasicPosition == BasicSignatureLocation.TopRight;
            float bottom = top ? page.Top - BasicMargin - BasicHeight : page.Bottom + BasicMargin;
            return new PdfRectangle(left, bottom, left + BasicWidth, bottom + BasicHeight);
        }

        /// <summary>
        /// The library draws an image only behind or beside the text, so this layout writes the
        /// box's text layer itself: the image in the upper half, the text in the lower half.
        /// </summary>
        private void DrawImageAboveText(PdfSignatureAppearance appearance, Image image, Font font)
        {
            const float margin = 2f;
            PdfTemplate layer = appearance.GetLayer(2);
            float width = appearance.Rect.Width, height = appearance.Rect.Height;
            image.ScaleToFit(width - 2 * margin, height / 2 - 2 * margin);
            layer.AddImage(image, image.ScaledWidth, 0, 0, image.ScaledHeight, (width - image.ScaledWidth) / 2, height - margin - image.ScaledHeight);

            string text = SignatureText ?? string.Empty;
            PdfRectangle textBox = new PdfRectangle(margin, margin, width - margin, height / 2 - margin);
            float size = font.Size > 0 ? font.Size : PdfSignatureAppearance.FitText(font, text, textBox, 12, appearance.RunDirection);
            ColumnText column = new ColumnText(layer);
            column.RunDirection = appearance.RunDirection;
            column.SetSimpleColumn(new Phrase(text, new Font(font.BaseFont, size)), textBox.Left, textBox.Bottom, textBox.Right, textBox.Top, size, Element.ALIGN_LEFT);
            column.Go();
        }

        private static string DigestName(DigestAlgorithm algorithm)
        {
            switch (algorithm)
            {
                case DigestAlgorithm.SHA256: return "SHA-256";
                case DigestAlgorithm.SHA512: return "SHA-512";
                default: return "SHA-1";
            }
        }

        /// <summary>
        /// RFC 3161 client for TimeStamping: HTTP basic authentication, requested policy, nonce
        /// and the request's digest algorithm as set.
        /// </summary>
        private class TimeStampClient : ITsaClient
        {
            private readonly TimeStamping settings;

            public TimeStampClient(TimeStamping settings)
            {
                this.settings = settings;
            }

            public int GetTokenSizeEstimate()
            {
                return 8192;
            }

            public byte[] GetTimeStampToken(PdfPkcs7 caller, byte[] imprint)
            {
                // The imprint handed in is always SHA-1 of the signature value; the token carries
                // the digest of that value in the algorithm asked for.
                byte[] signatureValue = Asn1OctetString.GetInstance(Asn1Object.FromByteArray(caller.GetEncodedPkcs1())).GetOctets();
                string digestName = DigestName(settings.HashAlgorithm);
                TimeStampRequestGenerator generator = new TimeStampRequestGenerator();
                generator.SetCertReq(true);
                if (settings.PolicyOID != null)
                    generator.SetReqPolicy(new DerObjectIdentifier(settings.PolicyOID.Value));
                TimeStampRequest request = generator.Generate(DigestUtilities.GetObjectIdentifier(digestName).Id,
                    DigestUtilities.CalculateDigest(digestName, signatureValue),
                    settings.UseNonce ? BigInteger.ValueOf(DateTime.Now.Ticks) : null);

                HttpWebRequest http = (HttpWebRequest)WebRequest.Create(settings.ServerURL);
                http.Method = "POST";
                http.ContentType = "application/timestamp-query";
                if (!string.IsNullOrEmpty(settings.UserName))
                    http.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(settings.UserName + ":" + settings.Password));
                byte[] body = request.GetEncoded();
                using (Stream requestStream = http.GetRequestStream())
                    requestStream.Write(body, 0, body.Length);

                TimeStampResponse response;
                using (WebResponse answer = http.GetResponse())
                using (Stream responseStream = answer.GetResponseStream())
                    response = new TimeStampResponse(responseStream);
                response.Validate(request);
                if (response.TimeStampToken == null)
                    throw new IOException("Time stamp server refused the request: " + response.GetStatusString());
                return response.TimeStampToken.GetEncoded();
            }
        }
    }
}
