// Stand-in for the ERP web service: the work of each action that the program's screens send.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;

namespace CaniasErp
{
    public partial class ErpSunucu
    {
        private static readonly CultureInfo Tr = new CultureInfo("tr-TR");
        private const string YolaCikilmadi = "01.01.1975 00:00:00";
        private static readonly string[] AcikIsKolonlari = { "YETKILI", "GENDER", "TELEFON", "EMAIL", "UNVAN", "DURUM", "ARIZATIPI", "ARIZANO", "DISPLAY", "ACIKLAMA",
            "HMOBILE", "MUSTERI", "ADRES", "MUSTERITEL", "STEXT", "CIHAZ", "ACILISTARIHI", "TEKNISYEN", "MUSTERIKODU", "YOLACIKIS" };

        /// <summary>Loads the data file; a finished job's "_gunOnce" (days ago) becomes its finish date.</summary>
        public void VeriYukle(string veriDosyasi)
        {
            Veri = JObject.Parse(File.ReadAllText(veriDosyasi));
            foreach (JObject j in Isler.Where(j => j["_gunOnce"] != null))
                j["_bitis"] = DateTime.Today.AddDays(-(int)j["_gunOnce"]).ToString("dd.MM.yyyy", Tr);
        }

        private IEnumerable<JObject> Isler => Veri["isler"].Cast<JObject>();

        private JObject Is(string tip, string no) => Isler.FirstOrDefault(j => (string)j["ARIZATIPI"] == tip && (string)j["ARIZANO"] == no);

        private static JObject Satir(JObject kaynak, params string[] kolonlar)
        {
            JObject satir = new JObject();
            foreach (string k in kolonlar) satir[k] = kaynak[k] ?? "";
            return satir;
        }

        /// <summary>A criterion of the screens' searches: '%' matches any text, case is ignored.</summary>
        private static bool Benzer(string deger, string kriter)
        {
            return Regex.IsMatch(deger ?? "", "^" + Regex.Escape(kriter).Replace("%", ".*") + "$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        private static DateTime Tarih(string metin)
        {
            return DateTime.Parse(metin, metin.Contains(".") ? Tr : CultureInfo.InvariantCulture);
        }

        /// <summary>Turns a table sent with '&lt;' as '$' and '&gt;' as '%' back into XML.</summary>
        private static XElement Tablo(string paket)
        {
            return XElement.Parse(paket.Replace("$", "<").Replace("%", ">"));
        }

        /// <summary>Runs an action on the job named by a[1] (type) and a[2] (number); an unknown job is "HATA".</summary>
        private static Func<ErpSunucu, string, string[], string> IsEylemi(Func<ErpSunucu, JObject, string[], string> f)
        {
            return (s, kul, a) => s.Is(a[1], a[2]) is JObject j ? f(s, j, a) : "HATA";
        }

        public static readonly Dictionary<string, Func<ErpSunucu, string, string[], string>> Eylemler = new Dictionary<string, Func<ErpSunucu, string, string[], string>>
        {
            ["GETLOGIN"] = (s, kul, a) => Mesaj("", "KULLANICI", kul, "ADSOYAD", (string)s.Veri["kullanicilar"].First(k => (string)k["kullanici"] == kul)["ad"]),

            ["GETOPENWORKS"] = (s, kul, a) => Tablo(s.Isler.Where(j => (string)j["TEKNISYEN"] == a[1] && (string)j["DURUM"] != "BİTTİ").Select(j => Satir(j, AcikIsKolonlari))),

            ["GETOUTWORK"] = IsEylemi((s, j, a) =>
            {
                if ((string)j["DURUM"] != "AÇIK" || (string)j["YOLACIKIS"] != YolaCikilmadi) return Mesaj("Bu iş için yola çıkış zaten yapıldı.");
                j["YOLACIKIS"] = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss", Tr);
                return Mesaj("Yola çıkış kaydedildi.");
            }),

            ["GETSTARTWORK"] = IsEylemi((s, j, a) =>
            {
                if ((string)j["DURUM"] != "AÇIK" || (string)j["YOLACIKIS"] == YolaCikilmadi) return Mesaj("İş başlatılamadı: önce yola çıkış yapılmalı.");
                j["DURUM"] = "BAŞLANDI";
                return Mesaj("İş başlatıldı.");
            }),

            ["GETOLDWORKS"] = IsEylemi((s, j, a) => Tablo(s.Isler
                .Where(e => e != j && (string)e["DURUM"] == "BİTTİ" && ((string)e["MUSTERIKODU"] == (string)j["MUSTERIKODU"] || (string)e["CIHAZ"] == (string)j["CIHAZ"]))
                .OrderByDescending(e => Tarih((string)e["_bitis"]))
                .Select(e => new JObject { ["ARIZATIPI"] = e["ARIZATIPI"], ["ARIZANO"] = e["ARIZANO"], ["BITISTARIHI"] = e["_bitis"], ["CIHAZ"] = e["CIHAZ"],
                    ["ACIKLAMA"] = e["ACIKLAMA"], ["COZUM"] = e["_cozum"] ?? "", ["TEKNISYEN"] = e["TEKNISYEN"] }))),
        };
    }
}
