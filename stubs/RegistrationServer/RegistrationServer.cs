// Stand-in for the registration web service (VrtochService.asmx) that Reference.cs calls. The real
// server can't be had here: this one answers GetRegistrationInfo over SOAP on this machine and
// always refuses (Neuhrazeno), so no licence is ever issued.
//   mono RegistrationServer.exe [prefix]     (default http://127.0.0.1:8095/)
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace Vrtoch.RegistrationServer
{
    public static class Server
    {
        private const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private const string Sluzba = "http://www.zenrerel.example/produkty/vrtoch/VrtochService";

        /// <summary>Přijaté dotazy: identifikátor a variabilní symbol</summary>
        public static readonly List<string> Dotazy = new List<string>();

        public static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8095/";
            Spust(prefix);
            Console.WriteLine("Registrační server (zástupce) naslouchá na " + prefix);
            Thread.Sleep(Timeout.Infinite);
        }

        public static HttpListener Spust(string prefix)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() => Obsluhuj(listener)) { IsBackground = true }.Start();
            return listener;
        }

        private static void Obsluhuj(HttpListener listener)
        {
            while (listener.IsListening)
            {
                HttpListenerContext kontext;
                try
                {
                    kontext = listener.GetContext();
                }
                catch (Exception)
                {
                    return;
                }
                Odpovez(kontext);
            }
        }

        private static void Odpovez(HttpListenerContext kontext)
        {
            string telo;
            try
            {
                XmlDocument pozadavek = new XmlDocument();
                pozadavek.Load(kontext.Request.InputStream);
                XmlNamespaceManager ns = new XmlNamespaceManager(pozadavek.NameTable);
                ns.AddNamespace("s", Soap);
                ns.AddNamespace("v", Sluzba);
                // The operation is picked only by this body element, so a request to any path
                // under the prefix reaches it, whatever its SOAPAction header says.
                XmlNode volani = pozadavek.SelectSingleNode("/s:Envelope/s:Body/v:GetRegistrationInfo", ns);
                if (volani == null)
                    throw new InvalidOperationException("Neznámá operace");
                string identifikator = volani.SelectSingleNode("v:identifier", ns).InnerText;
                int varSymbol = int.Parse(volani.SelectSingleNode("v:varSymbol", ns).InnerText);
                lock (Dotazy)
                    Dotazy.Add(identifikator + " " + varSymbol);
                Console.WriteLine("GetRegistrationInfo({0}, {1}): Neuhrazeno", identifikator, varSymbol);
                telo = Obalka(string.Format(
                    "<GetRegistrationInfoResponse xmlns=\"{0}\"><GetRegistrationInfoResult><State>Neuhrazeno</State></GetRegistrationInfoResult></GetRegistrationInfoResponse>", Sluzba));
                kontext.Response.StatusCode = 200;
            }
            catch (Exception e)
            {
                telo = Obalka(string.Format("<soap:Fault><faultcode>soap:Client</faultcode><faultstring>{0}</faultstring></soap:Fault>", SecurityElementEscape(e.Message)));
                kontext.Response.StatusCode = 500;
            }
            byte[] data = Encoding.UTF8.GetBytes(telo);
            kontext.Response.ContentType = "text/xml; charset=utf-8";
            kontext.Response.ContentLength64 = data.Length;
            kontext.Response.OutputStream.Write(data, 0, data.Length);
            kontext.Response.Close();
        }

        private static string Obalka(string obsah)
        {
            return string.Format("<?xml version=\"1.0\" encoding=\"utf-8\"?><soap:Envelope xmlns:soap=\"{0}\"><soap:Body>{1}</soap:Body></soap:Envelope>", Soap, obsah);
        }

        private static string SecurityElementEscape(string text)
        {
            return System.Security.SecurityElement.Escape(text);
        }
    }
}
