// Stand-in for the ERP web service: a small SOAP server on this machine that speaks the contract of
// ObraTra.CaniasWebReference (login, callService, logout, listServices) and does the work of each
// action on its own data, which starts from veri.json and changes in memory as actions run.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace CaniasErp
{
    public partial class ErpSunucu : IDisposable
    {
        private const string Ns = "http://webservice.ias.com";
        private readonly HttpListener dinleyici = new HttpListener();
        // session id -> (security key, user)
        private readonly Dictionary<string, (string anahtar, string kullanici)> oturumlar = new Dictionary<string, (string, string)>();
        private readonly object kilit = new object();
        public JObject Veri;
        public string GidenKutusu;

        public ErpSunucu(string adres, string veriDosyasi, string gidenKutusu)
        {
            VeriYukle(veriDosyasi);
            GidenKutusu = gidenKutusu;
            dinleyici.Prefixes.Add(adres.EndsWith("/") ? adres : adres + "/");
        }

        public void Baslat()
        {
            dinleyici.Start();
            new Thread(() =>
            {
                while (dinleyici.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = dinleyici.GetContext(); }
                    catch (Exception) { return; }
                    ThreadPool.QueueUserWorkItem(_ => Cevapla(ctx));
                }
            }) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            dinleyici.Close();
        }

        private void Cevapla(HttpListenerContext ctx)
        {
            string govde;
            try
            {
                string istek = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
                XElement islem = XDocument.Parse(istek).Descendants().First(x => x.Name.LocalName == "Body").Elements().First();
                Func<string, string> arg = ad => islem.Elements().FirstOrDefault(x => x.Name.LocalName == ad)?.Value ?? "";
                string ad0 = islem.Name.LocalName;
                string donus;
                lock (kilit)
                    donus = Islem(ad0, arg);
                govde = "<" + ad0 + "Response xmlns=\"" + Ns + "\"><" + ad0 + "Return>" + donus + "</" + ad0 + "Return></" + ad0 + "Response>";
            }
            catch (Exception ex)
            {
                govde = "<soapenv:Fault><faultcode>soapenv:Server</faultcode><faultstring>" + SecurityElement.Escape(ex.Message) + "</faultstring></soapenv:Fault>";
                ctx.Response.StatusCode = 500;
            }
            byte[] cevap = Encoding.UTF8.GetBytes("<?xml version=\"1.0\" encoding=\"utf-8\"?><soapenv:Envelope xmlns:soapenv=\"http://schemas.xmlsoap.org/soap/envelope/\"><soapenv:Body>"
                + govde + "</soapenv:Body></soapenv:Envelope>");
            ctx.Response.ContentType = "text/xml; charset=utf-8";
            ctx.Response.ContentLength64 = cevap.Length;
            ctx.Response.OutputStream.Write(cevap, 0, cevap.Length);
            ctx.Response.Close();
        }

        /// <summary>Does one operation of the contract and gives the inner XML of its return element.</summary>
        private string Islem(string ad, Func<string, string> arg)
        {
            switch (ad)
            {
                case "login":
                    JToken kullanici = Veri["kullanicilar"].FirstOrDefault(k => (string)k["kullanici"] == arg("Username") && (string)k["sifre"] == arg("Password"));
                    if (kullanici == null)
                        return Alanlar("SessionId", "", "ErrorMessage", "Kullanıcı adı veya şifre hatalı", "Success", "false", "SecurityKey", "");
                    string oturum = Guid.NewGuid().ToString("N"), anahtar = Guid.NewGuid().ToString("N");
                    oturumlar[oturum] = (anahtar, (string)kullanici["kullanici"]);
                    return Alanlar("SessionId", oturum, "ErrorMessage", "", "Success", "true", "SecurityKey", anahtar);
                case "logout":
                    oturumlar.Remove(arg("SessionId"));
                    return "true";
                case "listServices":
                    return "<item>" + SecurityElement.Escape((string)Veri["servisId"]) + "</item>";
                case "callService":
                    if (!oturumlar.TryGetValue(arg("SessionId"), out var o) || o.anahtar != arg("SecurityKey") || arg("ServiceId") != (string)Veri["servisId"])
                        return Alanlar("SYSStatus", "1", "SYSStatusError", "Oturum geçersiz");
                    return "<Response>" + Alanlar("Value", Eylem(o.kullanici, arg("Parameters")), "Comressed", "false") + "</Response>" + Alanlar("SYSStatus", "0", "RequestId", "0");
            }
            throw new InvalidOperationException("Bilinmeyen işlem: " + ad);
        }

        private static string Alanlar(params string[] adDeger)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < adDeger.Length; i += 2)
                sb.Append("<").Append(adDeger[i]).Append(">").Append(SecurityElement.Escape(adDeger[i + 1])).Append("</").Append(adDeger[i]).Append(">");
            return sb.ToString();
        }

        /// <summary>
        /// Runs the action of a request text <c>&lt;PARAMETERS&gt;&lt;PARAM&gt;ACTION@company#arg#arg...&lt;/PARAM&gt;&lt;/PARAMETERS&gt;</c>
        /// for the signed-in user and gives the reply text: an XML table, "Liste bulunmadı." or "HATA".
        /// The request is XML, so a text in it is escaped ("&amp;lt;", "&amp;amp;") and a request that does not parse is "HATA".
        /// </summary>
        public string Eylem(string kullanici, string parametreler)
        {
            string metin;
            try { metin = XElement.Parse(parametreler).Element("PARAM")?.Value; }
            catch (System.Xml.XmlException) { return "HATA"; }
            if (metin == null) return "HATA";
            int at = metin.IndexOf('@');
            if (at < 0) return "HATA";
            string eylem = metin.Substring(0, at);
            string[] a = metin.Substring(at + 1).Split('#');
            if (a[0] != (string)Veri["sirket"] || !Eylemler.TryGetValue(eylem, out Func<ErpSunucu, string, string[], string> f))
                return "HATA";
            return f(this, kullanici, a);
        }

        /// <summary>Rows as the DataSet XML the screens read; every row carries every column, keys starting with '_' stay out.</summary>
        public static string Tablo(IEnumerable<JObject> satirlar)
        {
            List<JObject> liste = satirlar.ToList();
            if (liste.Count == 0) return "Liste bulunmadı.";
            List<string> kolonlar = liste.SelectMany(s => s.Properties().Select(p => p.Name)).Where(n => !n.StartsWith("_")).Distinct().ToList();
            XElement kok = new XElement("NewDataSet", liste.Select(s => new XElement("Table", kolonlar.Select(k => new XElement(k, (string)s[k] ?? "")))));
            return kok.ToString(SaveOptions.DisableFormatting);
        }

        public static string Mesaj(string mesaj, params string[] adDeger)
        {
            JObject satir = new JObject { ["RSMSJ"] = mesaj };
            for (int i = 0; i < adDeger.Length; i += 2) satir[adDeger[i]] = adDeger[i + 1];
            return Tablo(new[] { satir });
        }

    }
}
