// Part of the stand-in servers (StandInServer.cs): the product's SOAP licence service
// (ws/eMarkLisans/Service1), reached through this server as an HTTP proxy. It refuses every
// call, whatever it is sent, and nothing makes it accept.
using System;
using System.Security;
using System.Text;
using System.Xml;

namespace StandInServer
{
    public static class LicenceService
    {
        public const string Refusal = "Lisans hizmeti bu ortamda yok; istek reddedildi.";

        private const string ServiceNamespace = "http://tempuri.org/";

        /// <summary>Answers one SOAP 1.1 call; returns the HTTP status and the reply envelope.</summary>
        public static string Answer(string soapAction, byte[] requestBody, out string status)
        {
            string operation = soapAction.Trim('"');
            operation = operation.Substring(operation.LastIndexOf('/') + 1);
            Console.WriteLine(DateTime.Now.ToString("s") + " licence stand-in refused " + operation);

            string result = "HATA|" + Refusal + "|" + DateTime.Today.ToString("yyyy-MM-dd") + "|0";
            status = "200 OK";
            switch (operation)
            {
                case "lisansKayit":
                case "lisansKaydi":
                    return Envelope("<" + operation + "Response xmlns=\"" + ServiceNamespace + "\">" + Element(operation + "Result", result)
                        + "</" + operation + "Response>");
                case "lisansKontrol":
                    XmlDocument request = new XmlDocument();
                    request.LoadXml(Encoding.UTF8.GetString(requestBody));
                    StringBuilder reply = new StringBuilder("<lisansKontrolResponse xmlns=\"" + ServiceNamespace + "\">");
                    reply.Append(Element("lisansKontrolResult", result));
                    foreach (string sent in new[] { "ad", "soyad", "sirket" })
                        reply.Append(Element(sent, Sent(request, sent)));
                    reply.Append(Element("bitTarihi", DateTime.Today.ToString("yyyy-MM-dd'T'HH:mm:ss")));
                    reply.Append(Element("kredi", "0"));
                    foreach (string sent in new[] { "mail", "telno", "saticiRef" })
                        reply.Append(Element(sent, Sent(request, sent)));
                    return Envelope(reply.Append("</lisansKontrolResponse>").ToString());
                default:
                    status = "500 Internal Server Error";
                    return Envelope("<soap:Fault><faultcode>soap:Server</faultcode>" + Element("faultstring", Refusal) + "<detail /></soap:Fault>");
            }
        }

        private static string Sent(XmlDocument request, string name)
        {
            XmlNodeList nodes = request.GetElementsByTagName(name, ServiceNamespace);
            return nodes.Count > 0 ? nodes[0].InnerText : string.Empty;
        }

        private static string Element(string name, string value)
        {
            return "<" + name + ">" + SecurityElement.Escape(value) + "</" + name + ">";
        }

        private static string Envelope(string body)
        {
            return "<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\" "
                + "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\"><soap:Body>"
                + body + "</soap:Body></soap:Envelope>";
        }
    }
}
