// Stand-in for the ERP web service: the work of each action that the program's screens send.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Mail;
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
            ["GETLISTWORKS"] = IsEylemi((s, j, a) => Tablo((j["_satirlar"] ?? new JArray("")).Select(m => new JObject { ["RSMSJ"] = m }))),

            ["GETSERIALLIST"] = IsEylemi((s, j, a) => Tablo(s.Seriler(j).Select(r => Satir(r, "SERINO", "RSMSJ", "MALZEME", "MALZEMEACK", "KUNYE")))),

            ["GETURUNLISTE"] = (s, kul, a) => Mesaj("", "SERVISTIPI", string.Join("#", s.Veri["urunListeleri"]["servisTipi"]),
                "SORUNKAYNAGI", string.Join("#", ((JObject)s.Veri["urunListeleri"]["sorunKaynagi"]).Properties().Select(p => p.Name)),
                "COZUMTIPI", string.Join("#", s.Veri["urunListeleri"]["cozumTipi"])),

            ["GETSORUNDETAY"] = (s, kul, a) => Mesaj("", "SORUNDETAY", string.Join("#",
                ((JObject)s.Veri["urunListeleri"]["sorunKaynagi"]).Properties().Where(p => p.Name.Split('-')[0] == a[1]).SelectMany(p => p.Value))),

            ["GETSERIALMATERIAL"] = IsEylemi((s, j, a) =>
            {
                string[] k = a[3].Split('@');
                return Tablo(s.Seriler(j).Where(r => Benzer((string)r["MALZEME"], k[0]) && Benzer((string)r["MALZEMEACK"], k[1])
                        && Benzer((string)r["MUSTERIKODU"], k[2]) && Benzer((string)r["MUSTERIADI"], k[3]) && Benzer((string)r["MUSTERIKODU"], k[4]) && Benzer((string)r["MUSTERIADI"], k[5]))
                    .Select(r => Satir(r, "SERINO", "RSMSJ", "MALZEME", "MALZEMEACK", "MUSTERIKODU", "MUSTERIADI")));
            }),

            ["GETFINISHWORK"] = IsEylemi((s, j, a) =>
            {
                if ((string)j["DURUM"] != "BAŞLANDI") return Mesaj("İş kapatılamadı: iş başlatılmamış.");
                j["_detay"] = a[3];
                j["_cozum"] = a[4];
                j["_urunler"] = new JArray(Paket(a[5]).Elements().Select(e => new JObject(e.Elements().Select(x => new JProperty(x.Name.LocalName, x.Value)))));
                j["_fotolar"] = new JArray(a[6] == "yok" ? new string[0] : a[6].Split('@'));
                j["DURUM"] = "BİTTİ";
                j["_bitis"] = DateTime.Today.ToString("dd.MM.yyyy", Tr);
                return Mesaj("İş kapatıldı: " + a[1] + " " + a[2]);
            }),

            ["GETFORM"] = IsEylemi((s, j, a) =>
            {
                string[] adlar = a.Length - 3 == FormAlanlari.Length ? FormAlanlari : MasrafFormAlanlari;
                JObject form = j["_form"] as JObject ?? new JObject();
                for (int i = 0; i < adlar.Length && i + 3 < a.Length; i++)
                    if (a[i + 3] != "") form[adlar[i]] = a[i + 3];
                j["_form"] = form;
                return Mesaj("", "BASE64", Convert.ToBase64String(ServisFormu(j)));
            }),

            ["GETCLOSEWORKS"] = (s, kul, a) =>
            {
                DateTime bas = Tarih(a[2]), bit = Tarih(a[3]);
                return Tablo(s.Isler.Where(j => (string)j["TEKNISYEN"] == a[1] && (string)j["DURUM"] == "BİTTİ" && Tarih((string)j["_bitis"]) >= bas && Tarih((string)j["_bitis"]) <= bit)
                    .OrderByDescending(j => Tarih((string)j["_bitis"]))
                    .Select(j => new JObject { ["ARIZATIPI"] = j["ARIZATIPI"], ["ARIZANO"] = j["ARIZANO"], ["MUSTERI"] = j["MUSTERI"], ["CIHAZ"] = j["CIHAZ"],
                        ["ACIKLAMA"] = j["ACIKLAMA"], ["BITISTARIHI"] = j["_bitis"], ["EGITIMFORMU"] = j["_egitim"] != null ? "VAR" : "YOK" }));
            },

            ["GETFORMEGITIMKONTROL"] = IsEylemi((s, j, a) => Mesaj("", "BASE64", j["_egitim"] == null ? "" : Convert.ToBase64String(EgitimFormu(j)))),

            ["SETEGITIMFORM"] = IsEylemi((s, j, a) =>
            {
                j["_egitim"] = new JObject { ["egitilen"] = a[3], ["ad"] = a[4], ["unvan"] = a[5], ["konu"] = a[6], ["egitmen"] = a[7], ["egitmenImza"] = a[8], ["katilimciImza"] = a[9] };
                return Mesaj("Eğitim formu kaydedildi.");
            }),

            ["GETFORMEGITIMSIL"] = IsEylemi((s, j, a) =>
            {
                if (j["_egitim"] == null) return Mesaj("Silinecek eğitim formu bulunamadı.");
                j.Remove("_egitim");
                return Mesaj("Eğitim formu silindi.");
            }),

            ["SETUPDATEWORKS"] = IsEylemi((s, j, a) =>
            {
                if ((string)j["DURUM"] != "BİTTİ") return Mesaj("Yalnızca bitmiş işler düzenlemeye açılabilir.");
                j["DURUM"] = "BAŞLANDI";
                j.Remove("_bitis");
                return Mesaj("Servis kaydı düzenlemeye açıldı.");
            }),

            ["SENDMAIL"] = IsEylemi((s, j, a) =>
            {
                MailMessage posta;
                try { posta = new MailMessage("servis@erp.example", a[3]); }
                catch (FormatException) { return Mesaj("Geçersiz e-posta adresi: " + a[3]); }
                using (posta)
                {
                    posta.Subject = "Servis Formu " + a[1] + " " + a[2];
                    posta.Body = j["MUSTERI"] + " için yapılan servisin formu ektedir.";
                    posta.Attachments.Add(new Attachment(new MemoryStream(ServisFormu(j)), a[1] + "_" + a[2] + ".pdf", "application/pdf"));
                    Directory.CreateDirectory(s.GidenKutusu);
                    new SmtpClient { DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory, PickupDirectoryLocation = s.GidenKutusu }.Send(posta);
                }
                return Mesaj("Servis formu " + a[3] + " adresine gönderildi.");
            }),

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

        private static readonly string[] FormAlanlari = { "Montaj/Servis Yeri", "Firma Görevlisi", "Firma Görevlisi Ünvanı", "Firma Görevlisi İmzası", "Kurum Görevlisi",
            "Kurum Görevlisi Ünvanı", "Kurum Görevlisi İmzası", "Kurum Yetkilisi", "Kurum Yetkilisi Ünvanı", "Kurum Yetkilisi İmzası", "Ekran" };
        private static readonly string[] MasrafFormAlanlari = { "Montaj/Servis Yeri", "Firma Görevlisi", "Firma Görevlisi İmzası", "Kurum Görevlisi",
            "Kurum Görevlisi İmzası", "Kurum Yetkilisi", "Kurum Yetkilisi İmzası", "Ekran" };

        /// <summary>The serials at the job's customer, with the customer's name.</summary>
        private IEnumerable<JObject> Seriler(JObject j) => Veri["seriler"].Cast<JObject>().Where(r => (string)r["MUSTERIKODU"] == (string)j["MUSTERIKODU"])
            .Select(r => new JObject(r) { ["RSMSJ"] = "", ["MUSTERIADI"] = j["MUSTERI"] });

        private static byte[] Jpeg(string base64)
        {
            try { return Convert.FromBase64String(base64); }
            catch (FormatException) { return null; }
        }

        private static List<KeyValuePair<string, string>> IsBilgisi(JObject j) => new List<KeyValuePair<string, string>>
        {
            new KeyValuePair<string, string>("Servis No", j["ARIZATIPI"] + " " + j["ARIZANO"]),
            new KeyValuePair<string, string>("Müşteri", (string)j["MUSTERI"]),
            new KeyValuePair<string, string>("Adres", (string)j["ADRES"]),
            new KeyValuePair<string, string>("Cihaz", (string)j["CIHAZ"]),
            new KeyValuePair<string, string>("Açıklama", (string)j["ACIKLAMA"]),
            new KeyValuePair<string, string>("Teknisyen", (string)j["TEKNISYEN"]),
            new KeyValuePair<string, string>("Açılış / Bitiş", j["ACILISTARIHI"] + " / " + j["_bitis"]),
        };

        /// <summary>The service form of a job: its record, products, the form fields given so far, signatures and photos.</summary>
        private static byte[] ServisFormu(JObject j)
        {
            List<KeyValuePair<string, string>> satirlar = IsBilgisi(j);
            satirlar.Add(new KeyValuePair<string, string>("Servis Detayı", (string)j["_detay"] ?? ""));
            satirlar.Add(new KeyValuePair<string, string>("Çözüm", (string)j["_cozum"] ?? ""));
            foreach (JObject u in (j["_urunler"] ?? new JArray()).Cast<JObject>())
                satirlar.Add(new KeyValuePair<string, string>("Ürün", string.Join(" / ", new[] { "SeriNumarasi", "MalzemeAck", "ServisTipiAciklama", "SorunKaynagiAciklama",
                    "SorunDetayAciklama", "CozumDetayAciklama", "Aciklama" }.Select(k => (string)u[k]))));
            List<KeyValuePair<string, byte[]>> resimler = new List<KeyValuePair<string, byte[]>>();
            foreach (JProperty p in ((j["_form"] as JObject) ?? new JObject()).Properties())
                if (p.Name.EndsWith("İmzası")) resimler.Add(new KeyValuePair<string, byte[]>(p.Name, Jpeg((string)p.Value)));
                else satirlar.Add(new KeyValuePair<string, string>(p.Name, (string)p.Value));
            int n = 0;
            foreach (string foto in (j["_fotolar"] ?? new JArray()).Select(f => (string)f).Take(4))
                resimler.Add(new KeyValuePair<string, byte[]>("Fotoğraf " + ++n, Jpeg(foto)));
            return PdfForm.Olustur("SERVİS FORMU", satirlar, resimler.Where(r => r.Value != null));
        }

        private static byte[] EgitimFormu(JObject j)
        {
            JObject e = (JObject)j["_egitim"];
            List<KeyValuePair<string, string>> satirlar = IsBilgisi(j);
            satirlar.Add(new KeyValuePair<string, string>("Eğitim Verilen", (string)e["egitilen"]));
            satirlar.Add(new KeyValuePair<string, string>("Katılımcı", e["ad"] + " - " + e["unvan"]));
            satirlar.Add(new KeyValuePair<string, string>("Eğitim Konusu", (string)e["konu"]));
            satirlar.Add(new KeyValuePair<string, string>("Eğitimi Veren", (string)e["egitmen"]));
            List<KeyValuePair<string, byte[]>> resimler = new List<KeyValuePair<string, byte[]>>
            {
                new KeyValuePair<string, byte[]>("Eğitimi Veren İmzası", Jpeg((string)e["egitmenImza"] ?? "")),
                new KeyValuePair<string, byte[]>("Katılımcı İmzası", Jpeg((string)e["katilimciImza"] ?? "")),
            };
            return PdfForm.Olustur("EĞİTİM FORMU", satirlar, resimler.Where(r => r.Value != null && r.Value.Length > 0));
        }

        private IEnumerable<JObject> Masraflar => Veri["masraflar"].Cast<JObject>();

        private string MasrafListesi(string kullanici) =>
            Tablo(Masraflar.Where(m => (string)m["_kullanici"] == kullanici).Select(m => Satir(m, "DURUM", "FORMNO", "TARIH", "TOPLAM")));
    }
}
