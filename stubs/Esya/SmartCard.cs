// Stand-in for the smart-card API (tr.gov.tubitak.uekae.esya, not served here; it drives a
// card reader). Only what frm_main.cs and Helper.cs call. The token it stands for is the first
// certificate with a private key in the current user's personal store; with none there is no
// token. LicenseUtil stands for the library's licence check, which this stand-in cannot make:
// it refuses every licence.
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace tr.gov.tubitak.uekae.esya.api.asn.x509
{
    public class ECertificate
    {
        private readonly X509Certificate2 certificate;

        public ECertificate(X509Certificate2 certificate)
        {
            this.certificate = certificate;
        }

        public X509Certificate2 asX509Certificate2()
        {
            return certificate;
        }
    }
}

namespace tr.gov.tubitak.uekae.esya.api.smartcard.pkcs11
{
    using tr.gov.tubitak.uekae.esya.api.asn.x509;

    public class SmartCardManager
    {
        private readonly X509Certificate2 tokenCertificate;

        public SmartCardManager()
        {
            tokenCertificate = FindTokenCertificate();
            if (tokenCertificate == null)
                throw new Exception("Akıllı kart bulunamadı.");
        }

        public static bool TokenControl()
        {
            return FindTokenCertificate() != null;
        }

        public static SmartCardManager getInstance()
        {
            return new SmartCardManager();
        }

        public ECertificate getSignatureCertificate(bool checkIsQualified, bool checkBeforeSelect)
        {
            return new ECertificate(tokenCertificate);
        }

        private static X509Certificate2 FindTokenCertificate()
        {
            X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            try
            {
                store.Open(OpenFlags.ReadOnly);
                foreach (X509Certificate2 certificate in store.Certificates)
                    if (certificate.HasPrivateKey)
                        return certificate;
                return null;
            }
            finally
            {
                store.Close();
            }
        }
    }
}

namespace tr.gov.tubitak.uekae.esya.api.common.util
{
    public static class LicenseUtil
    {
        public static void setLicenseXml(Stream licenseXml)
        {
            using (licenseXml)
                throw new InvalidOperationException("Lisans doğrulanamadı: bu kurulumda akıllı kart kütüphanesinin lisansı kontrol edilemez.");
        }
    }
}
