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

        /// <summary>A criterion of the screens' searches: '%' matches any text, case is ignored (Turkish casing).</summary>
        private static bool Benzer(string deger, string kriter)
        {
            return Regex.IsMatch((deger ?? "").ToUpper(Tr), "^" + Regex.Escape(kriter.ToUpper(Tr)).Replace("%", ".*") + "$", RegexOptions.Singleline);
        }

        private static DateTime Tarih(string metin)
        {
            return DateTime.Parse(metin, metin.Contains(".") ? Tr : CultureInfo.InvariantCulture);
        }

        /// <summary>Turns a table sent with '&lt;' as '$' and '&gt;' as '%' back into XML.</summary>
        private static XElement Paket(string paket)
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
            ["GETNEWWORK"] = (s, kul, a) =>
            {
                JObject satir = new JObject { ["RSMSJ"] = "" };
                foreach (JProperty p in ((JObject)s.Veri["yeniIsListeleri"]).Properties()) satir[p.Name] = p.Value;
                satir["UZERINEALAN"] = string.Join("#", s.Veri["kullanicilar"].Select(k => k["kullanici"] + "-" + k["ad"]));
                return Tablo(new[] { satir });
            },

            ["GETCUSTOMER"] = (s, kul, a) =>
            {
                string[] k = a[1].Split('@');
                return Tablo(s.Veri["musteriler"].Cast<JObject>().Where(m => Benzer((string)m["MUSTERIKODU"], k[0]) && Benzer((string)m["MUSTERIADI"], k[1]))
                    .Select(m =>
                    {
                        JObject satir = new JObject { ["RSMSJ"] = "" };
                        satir.Merge(Satir(m, "MUSTERIKODU", "MUSTERIADI", "ADRES", "TELEFON"));
                        return satir;
                    }));
            },

            ["GETCUSTOMERRES"] = (s, kul, a) => Tablo(s.Veri["musteriler"].Where(m => (string)m["MUSTERIKODU"] == a[1]).SelectMany(m => m["_yetkililer"])
                .Select(y => new JObject { ["RSMSJ"] = "", ["YETKILI"] = y["KOD"] + "-" + y["AD"] })),

            ["SETNEWWORK"] = (s, kul, a) =>
            {
                JObject musteri = s.Veri["musteriler"].Cast<JObject>().FirstOrDefault(m => (string)m["MUSTERIKODU"] == a[4]);
                JToken yetkili = musteri?["_yetkililer"].FirstOrDefault(y => (string)y["KOD"] == a[5]);
                string teknisyen = a[2].Split('-')[0];
                if (yetkili == null || !s.Veri["kullanicilar"].Any(k => (string)k["kullanici"] == teknisyen))
                    return Mesaj("Servis kaydı oluşturulamadı: müşteri, yetkili veya üzerine alan bulunamadı.");
                string no = DateTime.Today.Year + "-" + ((int)s.Veri["sonArizaNo"] + 1).ToString("0000");
                s.Veri["sonArizaNo"] = (int)s.Veri["sonArizaNo"] + 1;
                ((JArray)s.Veri["isler"]).Add(new JObject
                {
                    ["YETKILI"] = yetkili["AD"], ["GENDER"] = yetkili["GENDER"], ["TELEFON"] = yetkili["TELEFON"], ["EMAIL"] = yetkili["EMAIL"], ["UNVAN"] = yetkili["UNVAN"],
                    ["DURUM"] = "AÇIK", ["ARIZATIPI"] = a[1], ["ARIZANO"] = no, ["DISPLAY"] = "1", ["ACIKLAMA"] = a[3], ["HMOBILE"] = yetkili["TELEFON"],
                    ["MUSTERI"] = musteri["MUSTERIADI"], ["ADRES"] = musteri["ADRES"], ["MUSTERITEL"] = musteri["TELEFON"], ["STEXT"] = a[6] + "/" + a[7] + "/" + a[8],
                    ["CIHAZ"] = "", ["ACILISTARIHI"] = DateTime.Today.ToString("dd.MM.yyyy", Tr), ["TEKNISYEN"] = teknisyen, ["MUSTERIKODU"] = a[4], ["YOLACIKIS"] = YolaCikilmadi
                });
                return Mesaj("Servis kaydı oluşturuldu: " + a[1] + " " + no, "ARIZANO", no);
            },

            ["GETMASRAFLIST"] = (s, kul, a) => s.MasrafListesi(a[1]),

            ["GETMASRAFDETAY"] = (s, kul, a) => Tablo(s.Masraflar.Where(m => (string)m["FORMNO"] == a[1]).SelectMany(m => m["_satirlar"]).Cast<JObject>()),

            ["DELETEMASRAF"] = (s, kul, a) =>
            {
                s.Masraflar.Where(m => (string)m["FORMNO"] == a[1]).ToList().ForEach(m => m.Remove());
                return s.MasrafListesi(kul);
            },

            ["GETMASRAF"] = (s, kul, a) => Mesaj("", "MASRAF", string.Join("#", s.Veri["masrafTipleri"])),

            ["SETMASRAF"] = (s, kul, a) =>
            {
                List<JObject> satirlar = Paket(string.Join("#", a.Skip(1))).Elements()
                    .Select(m => new JObject(m.Elements().Select(e => new JProperty(e.Name.LocalName, e.Value)))).ToList();
                if (satirlar.Count == 0) return Mesaj("Masraf formunda satır yok.");
                string no = "MSR-" + ((int)s.Veri["sonMasrafNo"] + 1).ToString("0000");
                s.Veri["sonMasrafNo"] = (int)s.Veri["sonMasrafNo"] + 1;
                decimal toplam = satirlar.Sum(r => decimal.TryParse((string)r["Tutar"], NumberStyles.Number, Tr, out decimal t) ? t : 0);
                ((JArray)s.Veri["masraflar"]).Insert(0, new JObject { ["DURUM"] = "AÇIK", ["FORMNO"] = no, ["TARIH"] = DateTime.Today.ToString("dd.MM.yyyy", Tr),
                    ["TOPLAM"] = toplam.ToString("N2", Tr), ["_kullanici"] = kul, ["_satirlar"] = new JArray(satirlar) });
                return Mesaj("Masraf formu kaydedildi: " + no);
            },
        };

        private IEnumerable<JObject> Masraflar => Veri["masraflar"].Cast<JObject>();

        private string MasrafListesi(string kullanici) =>
            Tablo(Masraflar.Where(m => (string)m["_kullanici"] == kullanici).Select(m => Satir(m, "DURUM", "FORMNO", "TARIH", "TOPLAM")));
    }
}
