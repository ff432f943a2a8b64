/*
 * Wraps calls to a licensing web service: listing sellers, registering a license and checking a
 * license. Each call builds a new proxy and configures it the same way. None of them throws to its
 * caller. On failure the seller list comes back empty. The two license calls return a four-item
 * array of "9999", the exception message, the minimum date and "0".
 */
using eMarkBasic.ws.eMarkLisans;
using System;
using System.Security;
using System.Security.Cryptography.X509Certificates;
using System.Web.Services.Protocols;
using System.Net.Security;

namespace eMarkBasic
{
    public static class lisansHelper
    {
        /// <summary>
        /// Sends the current Windows credentials, authenticates up front and lets the authenticated
        /// connection be reused.
        /// </summary>
        private static void ConfigureWebSvcProxy(eMarkBasic.ws.eMarkLisans.Service1 webSvc)
        {
            webSvc.UseDefaultCredentials = true;
            webSvc.PreAuthenticate = true;
            webSvc.UnsafeAuthenticatedConnectionSharing = true;
        }

        public static DataSet1.saticiDataTable SaticiListesi()
        {
            DataSet1.saticiDataTable tumSaticilar = new DataSet1.saticiDataTable();
            try
            {
                Service1 webSvc = new Service1();
                ConfigureWebSvcProxy(webSvc);
                // Any failure here leaves the empty table created above as the result.
                tumSaticilar = webSvc.SaticiListesi();
            }
            catch (Exception)
            { }

            return tumSaticilar;
        }
        

        /// <summary>
        /// The service replies with a pipe-separated string, which is split into the result array.
        /// Its length depends on the reply, so only the error path is sure to give four items.
        /// </summary>
        public static string[] LisansKayit(string ad, string soyad, string sirket, string serino, string sertifika,string  mail, string telno, int saticiRef)
        {
            string[] sonuc = new string[4];
            try
            {
                Service1 webSvc = new Service1();
                ConfigureWebSvcProxy(webSvc);
                string aa1 = webSvc.lisansKaydi(ad, soyad, sirket, serino, sertifika,1,1,mail,telno,saticiRef);
                sonuc = aa1.Split('|');
            }
            catch (Exception ex)
            {
                sonuc[0] = "9999";
                sonuc[1] = ex.Message;
                sonuc[2] = DateTime.MinValue.Date.ToShortDateString();
                sonuc[3] = "0";
            }
            return sonuc;

        }

        /// <summary>
        /// The ref values go to the service call, which can fill them in. The reply string is split
        /// on '|' in the same way as in LisansKayit.
        /// </summary>
        public static string[] LisansKontrol(string serino, string sertifika,ref string ad, ref string soyad, ref string sirket, ref DateTime bitTarihi, ref int kredi, ref string mail, ref string telno, ref int saticiRef)
        {
            try
            {
                Service1 webSvc = new Service1();
                ConfigureWebSvcProxy(webSvc);
                string aa1 = webSvc.lisansKontrol(serino, sertifika, ref ad, ref soyad, ref sirket, ref bitTarihi, ref kredi, ref mail, ref telno, ref saticiRef);
                string[] sonuc1 = aa1.Split('|');
                return sonuc1;

            }
            catch (Exception ex)
            {
                string[] sonuc = new string[4];
                sonuc[0] = "9999";
                sonuc[1] = ex.Message;
                sonuc[2] = DateTime.MinValue.Date.ToShortDateString();
                sonuc[3] = "0";
                return sonuc;
            }

        }
    }
}
