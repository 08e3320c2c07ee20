/*
 * Drives the job-closing form and its child windows through the Ui helpers, then checks what they
 * show, save and send to the ERP server. Each test starts with Bitir. Bitir reloads the ERP data,
 * closes the open forms, clears recorded messages, opens the form for one job and waits for its
 * first message box. The helpers below click buttons, pick combo items by code prefix, fire mouse
 * events by reflection and sign the modal signature window from a timer. Tests share the static
 * erp field and two folders under the start-up path, which Dispose deletes after each test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ZaltaLix.Tests
{
    public class BitirTests : IDisposable
    {
        /// <summary>
        /// The first test writes a draft into this records folder. The last test expects the form
        /// to save its JSON and signature image here after closing the job.
        /// </summary>
        private static readonly string Kayitlar = Path.Combine(Application.StartupPath, "form_kayitlari");
        private static readonly string Fotolar = Path.Combine(Application.StartupPath, "pictures", "ARZ2024-0103");

        /// <summary>
        /// xUnit makes a new instance per test and calls Dispose afterwards, so the recursive
        /// delete keeps one test's drafts and photos out of the next.
        /// </summary>
        public void Dispose()
        {
            foreach (string d in new[] { Kayitlar, Fotolar })
                if (Directory.Exists(d)) Directory.Delete(d, true);
        }

        /// <summary>
        /// Set by each Bitir call so a test can read the job data the form wrote back to the
        /// server.
        /// </summary>
        private static CaniasErp.ErpSunucu erp;

        /// <summary>
        /// The form opens with a message box, which the Ui timer records and closes. Waiting for
        /// that one message fixes the index of later messages, so the first warning after it is at
        /// Mesajlar[1].
        /// </summary>
        private static BitirForm Bitir()
        {
            erp = Ui.Erp();
            BitirForm form = new BitirForm("ali.yilmaz", "1234", "ARZ", "2024-0103");
            form.Show();
            Ui.Bekle(() => Ui.Mesajlar.Count == 1);
            return form;
        }

        /// <summary>
        /// Opens the product form through the given button and takes it from its static Instance.
        /// It then waits until the solution-type list holds its three entries, which marks the
        /// lists as loaded.
        /// </summary>
        private static UrunEkleForm UrunEkle(BitirForm form, string buton)
        {
            Ui.Kontrol<Button>(form, buton).PerformClick();
            UrunEkleForm urun = UrunEkleForm.Instance;
            Ui.Bekle(() => urun.Visible && urun.CozumTipiTxt.Items.Count == 3);
            return urun;
        }

        private static void Sec(ComboBox kutu, string oge)
        {
            // Picks the first entry starting with the given code, such as "C1" for "C1-Parça
            // Değişimi". First throws when nothing matches, so a missing code fails the test at
            // once.
            kutu.SelectedItem = kutu.Items.Cast<string>().First(i => i.StartsWith(oge));
        }

        /// <summary>
        /// Fills the fields in dependency order. The detail list fills only after a problem source
        /// is chosen, so the wait for its two entries must sit between choosing K2 and choosing D4.
        /// </summary>
        private static void Doldur(UrunEkleForm urun, string servis)
        {
            Sec(urun.ServisTipiTxt, servis);
            Sec(urun.SorunKaynakTxt, "K2");
            Ui.Bekle(() => urun.SorunDetayTxt.Items.Count == 2);
            Sec(urun.SorunDetayTxt, "D4");
            Sec(urun.CozumTipiTxt, "C1");
            urun.AciklamaTxt.Text = "Pil değişti";
        }

        /// <summary>
        /// Mouse events have no public trigger, so this calls Control's protected On&lt;name&gt;
        /// method by reflection with a left-button event at (x, y). "Click" works too, because
        /// OnClick takes EventArgs, which MouseEventArgs extends.
        /// </summary>
        private static void MouseOlayi(Control c, string olay, int x, int y) =>
            typeof(Control).GetMethod("On" + olay, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });

        /// <summary>Signs the modal ImzaForm that the click opens: draws a stroke and saves it.</summary>
        private static void Imzala(PictureBox kutu)
        {
            // The click below blocks until the modal window closes, so this timer signs from
            // inside that modal loop. It waits for a visible ImzaForm and stops itself so it acts
            // only once. It then drags one stroke from (20, 20) to (200, 150) and presses save.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                ObraTra.ImzaForm imza = Application.OpenForms.OfType<ObraTra.ImzaForm>().FirstOrDefault(f => f.Visible);
                if (imza == null) return;
                t.Stop();
                PictureBox alan = Ui.Kontrol<PictureBox>(imza, "pictureBoxImza");
                MouseOlayi(alan, "MouseDown", 20, 20);
                MouseOlayi(alan, "MouseMove", 200, 150);
                MouseOlayi(alan, "MouseUp", 200, 150);
                Ui.Kontrol<Button>(imza, "KaydetBtn").PerformClick();
            };
            t.Start();
            // Must come after t.Start, since the timer is the only thing that closes the window
            // this call waits on.
            MouseOlayi(kutu, "Click", 5, 5);
        }

        /// <summary>
        /// Writes a draft whose product list has one row of 13 values, d0 to d12, plus one 40x30
        /// photo numbered 1, then expects the form to load them. SubItems[12] reading "d12" shows
        /// that all 13 columns came through. Empty fields show gray placeholders. The company staff
        /// field shows the login name in capitals, with the dot turned into a space.
        /// </summary>
        [Fact]
        public void BitirFormuTaslagiIsMesajlariniFotograflariVePlaceholderlariGosterir()
        {
            Directory.CreateDirectory(Kayitlar);
            File.WriteAllText(Path.Combine(Kayitlar, "ARZ_2024-0103.json"), new JObject { ["MontajYeri"] = "Yoğun Bakım", ["DetayliAciklama"] = "Alarm kaydı okundu",
                ["AnaUrunListesi"] = new JArray { new JArray(Enumerable.Range(0, 13).Select(i => "d" + i)) } }.ToString());
            Directory.CreateDirectory(Fotolar);
            new Bitmap(40, 30).Save(Path.Combine(Fotolar, "ARZ2024-0103_1.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);

            BitirForm form = Bitir();
            Assert.Equal("Cihazın alarm kaydı okunmalı.", Ui.Mesajlar[0]);
            Assert.Equal("Yoğun Bakım", Ui.Kontrol<RichTextBox>(form, "MontajYeriTxt").Text);
            Assert.Equal("Alarm kaydı okundu", Ui.Kontrol<RichTextBox>(form, "DetayliTxt").Text);
            Assert.Equal("d12", form.AnaUrunListPublic.Items[0].SubItems[12].Text);
            Assert.Single(Ui.Kontrol<FlowLayoutPanel>(form, "flowLayoutPanelPhotos").Controls);
            Assert.Equal("ALI YILMAZ", Ui.Kontrol<RichTextBox>(form, "FirmaGorevliTxt").Text);
            RichTextBox kurum = Ui.Kontrol<RichTextBox>(form, "KurumGorevliTxt");
            Assert.Equal(new object[] { "Adı Soyadı", Color.Gray }, new object[] { kurum.Text, kurum.ForeColor });
            Assert.Equal("Ünvanı", Ui.Kontrol<RichTextBox>(form, "KurumYetkiliUnvanTxt").Text);
        }

        /// <summary>
        /// The serial list is compared after sorting, so its order is not checked. Saving an empty
        /// product form gives a warning at Mesajlar[1], after the opening message.
        /// </summary>
        [Fact]
        public void UrunSatiriEklenirDuzenlenirVeOnaylaSilinir()
        {
            BitirForm form = Bitir();
            UrunEkleForm urun = UrunEkle(form, "BtnEkle");
            Assert.Equal(new[] { "SN-1002 | İnfüzyon Pompası", "SN-1001 | Ventilatör V200", "SN-1003 | Hasta Monitörü M5" }.OrderBy(x => x), urun.SeriNoTxt.Items.Cast<string>().OrderBy(x => x));
            urun.Controls.Find("KaydetBtn", false).OfType<Button>().First().PerformClick();
            Ui.Bekle(() => Ui.Mesajlar.Count == 2);
            Assert.Equal("Lütfen Tüm Alanları Doldurunuz!", Ui.Mesajlar[1]);

            Sec(urun.SeriNoTxt, "SN-1002");
            Doldur(urun, "01");
            Ui.Kontrol<Button>(urun, "KaydetBtn").PerformClick();
            ListView liste = form.AnaUrunListPublic;
            // A saved row has 13 columns: the serial, material code and name, code and text pairs
            // for service type, problem source, detail and solution, then KNY-0002 and the
            // description.
            Assert.Equal(new[] { "SN-1002", "INF-10", "İnfüzyon Pompası", "01", "Bakım", "K2", "Donanım", "D4", "Aşınma", "C1", "Parça Değişimi", "KNY-0002", "Pil değişti" },
                liste.Items[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

            // With the row selected, the edit button reopens the product form filled in. The
            // dependent lists load last, so the wait watches the detail and solution boxes, with a
            // 10 s bound.
            liste.Items[0].Selected = true;
            urun = UrunEkle(form, "BtnDuzenle");
            Ui.Bekle(() => urun.CozumTipiTxt.Text == "C1-Parça Değişimi" && urun.SorunDetayTxt.Text == "D4-Aşınma", 10000);
            Assert.Equal(new[] { "SN-1002 | İnfüzyon Pompası", "01-Bakım", "K2-Donanım", "Pil değişti" },
                new[] { urun.SeriNoTxt.Text, urun.ServisTipiTxt.Text, urun.SorunKaynakTxt.Text, urun.AciklamaTxt.Text });
            Sec(urun.ServisTipiTxt, "02");
            Ui.Kontrol<Button>(urun, "KaydetBtn").PerformClick();
            Assert.Equal(new[] { "02", "Onarım" }, new[] { liste.Items[0].SubItems[3].Text, liste.Items[0].SubItems[4].Text });
            Assert.Single(liste.Items);

            liste.Items[0].Selected = true;
            // The first delete is answered No and keeps the row. The second finds the queue empty,
            // which Ui answers Yes, so the row is removed.
            Ui.Cevaplar.Enqueue(false);
            Ui.Kontrol<Button>(form, "BtnSil").PerformClick();
            Assert.Single(liste.Items);
            Ui.Kontrol<Button>(form, "BtnSil").PerformClick();
            Assert.Empty(liste.Items);
        }

        /// <summary>
        /// The search takes a pattern with % wildcards, and only SN-1002 matches "%pompa%". Saving
        /// the search window copies that serial into the product form, which then saves a row with
        /// service type 03.
        /// </summary>
        [Fact]
        public void SeriNoAramasiSecilenSeriyiUrunFormunaGetirir()
        {
            BitirForm form = Bitir();
            UrunEkleForm urun = UrunEkle(form, "BtnEkle");
            Ui.Kontrol<Button>(urun, "SeriNoBulBtn").PerformClick();
            SeriNoBulForm bul = Ui.Form<SeriNoBulForm>();
            Ui.Kontrol<TextBox>(bul, "MalzemeAckTxt").Text = "%pompa%";
            Ui.Kontrol<Button>(bul, "AraBtn").PerformClick();
            ListView sonuc = Ui.Kontrol<ListView>(bul, "ListSerialBul");
            Ui.Bekle(() => sonuc.Items.Count > 0);
            Assert.Equal(new[] { "SN-1002" }, sonuc.Items.Cast<ListViewItem>().Select(i => i.Text));
            sonuc.Items[0].Selected = true;
            Ui.Kontrol<Button>(bul, "KaydetBtn").PerformClick();
            Assert.Equal("SN-1002", urun.SeriNoTxt.Text);
            Doldur(urun, "03");
            Ui.Kontrol<Button>(urun, "KaydetBtn").PerformClick();
            Assert.Equal(new[] { "SN-1002", "INF-10", "03" }, new[] { 0, 1, 3 }.Select(i => form.AnaUrunListPublic.Items[0].SubItems[i].Text));
        }

        /// <summary>
        /// The stroke runs from (20, 20) to (200, 150), so its midpoint is (110, 85). A black pixel
        /// there in the box's image shows that the stroke keeps its coordinates. The clear button
        /// then sets the image to null.
        /// </summary>
        [Fact]
        public void CizilenImzaKutudaGorunurSilButonuTemizler()
        {
            BitirForm form = Bitir();
            PictureBox kutu = Ui.Kontrol<PictureBox>(form, "KurumYetkiliImza");
            Imzala(kutu);
            Bitmap imza = (Bitmap)kutu.Image;
            Assert.Equal(Color.Black.ToArgb(), imza.GetPixel(110, 85).ToArgb());
            Ui.Kontrol<Button>(form, "BtnKurumYetkiliSil").PerformClick();
            Assert.Null(kutu.Image);
        }

        /// <summary>
        /// The first photo is saved as number 1, at the 320x240 frame size, and shows as one tile.
        /// The button inside that tile deletes both the file and the tile.
        /// </summary>
        [Fact]
        public void KameradanCekilenFotografKaydedilirGosterilirVeSilinir()
        {
            BitirForm form = Bitir();
            Ui.Kontrol<Button>(form, "BtnFotoEkle").PerformClick();
            FotoEkleForm foto = Ui.Form<FotoEkleForm>();
            Ui.Bekle(() => Ui.Kontrol<PictureBox>(foto, "pictureBoxKamera").Image != null);
            Ui.Kontrol<Button>(foto, "BtnFotoCek").PerformClick();
            Ui.Kontrol<Button>(foto, "BtnKaydet").PerformClick();
            string dosya = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pictures", "ARZ2024-0103", "ARZ2024-0103_1.jpg");
            Assert.True(File.Exists(dosya));
            Assert.Equal(new Size(320, 240), Image.FromFile(dosya).Size);
            FlowLayoutPanel fotolar = Ui.Kontrol<FlowLayoutPanel>(form, "flowLayoutPanelPhotos");
            Assert.Single(fotolar.Controls);

            fotolar.Controls[0].Controls.OfType<Button>().First().PerformClick();
            Assert.False(File.Exists(dosya));
            Assert.Empty(fotolar.Controls);

            // The preview releases each frame it replaces; a new photo takes a free number when a
            // lower one was deleted and the count points at a photo that is still there.
            File.Copy(Path.Combine(Application.StartupPath, "temp_kamera_fotografi.jpg"), Path.Combine(Fotolar, "ARZ2024-0103_2.jpg"));
            Ui.Kontrol<Button>(form, "BtnFotoEkle").PerformClick();
            foto = Ui.Form<FotoEkleForm>();
            PictureBox kamera = Ui.Kontrol<PictureBox>(foto, "pictureBoxKamera");
            Ui.Bekle(() => kamera.Image != null);
            // Keeps the first preview frame. Once a newer frame replaces it, reading Width throws
            // ArgumentException, as GDI+ does for a disposed image.
            Image ilkKare = kamera.Image;
            Ui.Bekle(() => kamera.Image != ilkKare);
            Assert.Throws<ArgumentException>(() => ilkKare.Width);
            Ui.Kontrol<Button>(foto, "BtnFotoCek").PerformClick();
            Ui.Kontrol<Button>(foto, "BtnKaydet").PerformClick();
            Assert.Equal(new[] { "ARZ2024-0103_2.jpg", "ARZ2024-0103_3.jpg" }, Directory.GetFiles(Fotolar).Select(Path.GetFileName).OrderBy(f => f));
        }

        /// <summary>
        /// Saving the empty form is refused first. The filled texts contain &lt;, &gt; and &amp;,
        /// and the PDF and the ERP record must hold them as typed. A complete save shows a message
        /// and writes a PDF, the JSON and the staff signature image. The form is then disposed
        /// within 10 s, and the job becomes BİTTİ.
        /// </summary>
        [Fact]
        public void BitirEksikAlanlaReddedilirTamIsiKapatirVeServisFormunuAcar()
        {
            BitirForm form = Bitir();
            Ui.Kontrol<Button>(form, "KaydetBtn").PerformClick();
            Assert.Equal("Lütfen Tüm Alanları Doldurunuz!", Ui.Mesajlar[1]);

            Ui.Kontrol<RichTextBox>(form, "MontajYeriTxt").Text = "Yoğun Bakım";
            Ui.Kontrol<RichTextBox>(form, "DetayliTxt").Text = "Alarm kartı arızalı <A3>";
            Ui.Kontrol<RichTextBox>(form, "CozumTxt").Text = "Kart & kablo değişti";
            Ui.Kontrol<RichTextBox>(form, "KurumGorevliTxt").Text = "Kemal Aksoy";
            Ui.Kontrol<RichTextBox>(form, "KurumGorevliUnvanTxt").Text = "Biyomedikal Sorumlusu";
            Imzala(Ui.Kontrol<PictureBox>(form, "KurumGorevliImza"));
            // YeniPdf lists the temp folder's PDFs before the click, so only the file this save
            // writes is read.
            string pdf = Ui.YeniPdf(() => Ui.Kontrol<Button>(form, "KaydetBtn").PerformClick());
            Assert.Contains("İş kapatıldı: ARZ 2024-0103", Ui.Mesajlar);
            Assert.Contains("SERVİS FORMU", pdf);
            Assert.Contains("Kart & kablo değişti", pdf);
            Assert.Contains("Kurum Görevlisi: Kemal Aksoy", pdf);
            Assert.True(File.Exists(Path.Combine(Kayitlar, "ARZ_2024-0103.json")));
            Assert.True(File.Exists(Path.Combine(Kayitlar, "ARZ_2024-0103_kurumgorevliimza.jpeg")));
            Ui.Bekle(() => form.IsDisposed, 10000);
            JToken kapanan = erp.Veri["isler"].First(j => (string)j["ARIZANO"] == "2024-0103");
            Assert.Equal(new[] { "BİTTİ", "Alarm kartı arızalı <A3>" }, new[] { (string)kapanan["DURUM"], (string)kapanan["_detay"] });
        }
    }
}
