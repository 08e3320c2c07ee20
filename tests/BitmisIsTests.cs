/*
 * Tests the finished-jobs window reached from the main form. It covers the date filter, the
 * service and training form PDFs, the training editor, reopening a job and mailing a form.
 * BitmisIsler resets the ERP data through Ui.Erp, keeps the server in the static erp field for
 * later checks, opens the main form, clicks its finished-jobs button and waits for the list to
 * fill. Rows are found by the job number in column 1. PDFs are read through Ui.YeniPdf, which sees
 * only files created during the click.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CaniasErp;
using Xunit;

namespace ZaltaLix.Tests
{
    public class BitmisIsTests
    {
        private static ErpSunucu erp;

        private static BitmisIsForm BitmisIsler(out ListView liste)
        {
            erp = Ui.Erp();
            AnaForm ana = new AnaForm("ali.yilmaz", "1234");
            ana.Show();
            Ui.Kontrol<Button>(ana, "BitmisIsBtn").PerformClick();
            BitmisIsForm form = Ui.Form<BitmisIsForm>();
            // The wait reads the local copy l because C# does not let a lambda capture an out
            // parameter.
            ListView l = liste = Ui.Kontrol<ListView>(form, "ListCloseWorks");
            Ui.Bekle(() => l.Items.Count > 0);
            return form;
        }

        /// <summary>
        /// Selects the row whose column 1 holds the job number; First throws if the job is not
        /// listed.
        /// </summary>
        private static void Sec(ListView liste, string arizaNo) => liste.Items.Cast<ListViewItem>().First(i => i.SubItems[1].Text == arizaNo).Selected = true;

        private static string[] Numaralar(ListView liste) => liste.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray();

        /// <summary>
        /// Two jobs are listed at first. Moving the start date back 25 days leaves only 2024-0090.
        /// Moving it back 5 days leaves none, which the window reports in a message box.
        /// </summary>
        [Fact]
        public void BitmisIslerTarihAraligindaListelenir()
        {
            BitmisIsForm form = BitmisIsler(out ListView liste);
            Assert.Equal(new[] { "2024-0090", "2024-0085" }, Numaralar(liste));
            Ui.Kontrol<DateTimePicker>(form, "BasTar").Value = DateTime.Today.AddDays(-25);
            Ui.Kontrol<Button>(form, "GuncelleBtn").PerformClick();
            Ui.Bekle(() => liste.Items.Count == 1);
            Assert.Equal(new[] { "2024-0090" }, Numaralar(liste));
            Ui.Kontrol<DateTimePicker>(form, "BasTar").Value = DateTime.Today.AddDays(-5);
            Ui.Kontrol<Button>(form, "GuncelleBtn").PerformClick();
            Ui.Bekle(() => Ui.Mesajlar.Count == 1);
            Assert.Equal("Bitmiş İş Bulunamadı", Ui.Mesajlar[0]);
        }

        [Fact]
        public void MontajFormuIsinPdfiniAcar()
        {
            BitmisIsForm form = BitmisIsler(out ListView liste);
            Sec(liste, "2024-0090");
            string pdf = Ui.YeniPdf(() => Ui.Kontrol<Button>(form, "MontajFormBtn").PerformClick());
            Assert.Contains("SERVİS FORMU", pdf);
            Assert.Contains("SRV 2024-0090", pdf);
            Assert.Contains("Filtreler değiştirildi", pdf);
        }

        /// <summary>
        /// Job 2024-0085 already has a training form, so the button opens its PDF. For 2024-0090
        /// the same button opens the editor. After saving there, a second click yields a PDF with
        /// the entered topic.
        /// </summary>
        [Fact]
        public void EgitimFormuVarsaPdfAcilirYoksaEditorKaydeder()
        {
            BitmisIsForm form = BitmisIsler(out ListView liste);
            Sec(liste, "2024-0085");
            Assert.Contains("Monitör kullanımı ve alarm ayarları", Ui.YeniPdf(() => Ui.Kontrol<Button>(form, "EgitimFormBtn").PerformClick()));

            Sec(liste, "2024-0090");
            Ui.Kontrol<Button>(form, "EgitimFormBtn").PerformClick();
            Ui.Bekle(() => Ui.Form<EgitimForm>() != null);
            EgitimForm egitim = Ui.Form<EgitimForm>();
            egitim.EgitilenTxt.Text = "Yoğun Bakım";
            egitim.AdTxt.Text = "Selin Arslan";
            egitim.KonuTxt.Text = "Ventilatör filtre bakımı";
            Ui.Kontrol<Button>(egitim, "KaydetBtn").PerformClick();
            Ui.Bekle(() => egitim.IsDisposed);
            Assert.Equal("Eğitim formu kaydedildi.", Ui.Mesajlar.Last());
            string pdf = Ui.YeniPdf(() => Ui.Kontrol<Button>(form, "EgitimFormBtn").PerformClick());
            Assert.Contains("EĞİTİM FORMU", pdf);
            Assert.Contains("Ventilatör filtre bakımı", pdf);
        }

        /// <summary>
        /// After the training form of 2024-0085 is deleted, the button opens the editor instead of
        /// a PDF.
        /// </summary>
        [Fact]
        public void EgitimFormuSilinceKontrolEditoruAcar()
        {
            BitmisIsForm form = BitmisIsler(out ListView liste);
            Sec(liste, "2024-0085");
            Ui.Kontrol<Button>(form, "EgitimFormSilBtn").PerformClick();
            Ui.Bekle(() => Ui.Mesajlar.Count == 1);
            Assert.Equal("Eğitim formu silindi.", Ui.Mesajlar[0]);
            Ui.Kontrol<Button>(form, "EgitimFormBtn").PerformClick();
            Ui.Bekle(() => Ui.Form<EgitimForm>() != null);
        }

        /// <summary>
        /// The first confirmation is answered No and leaves both rows. The second, with the queue
        /// empty, is answered Yes, so the job leaves the list and its ERP status becomes BAŞLANDI.
        /// </summary>
        [Fact]
        public void DuzenlenenIsAcikIslereDoner()
        {
            BitmisIsForm form = BitmisIsler(out ListView liste);
            Sec(liste, "2024-0090");
            Ui.Cevaplar.Enqueue(false);
            Ui.Kontrol<Button>(form, "DuzenleBtn").PerformClick();
            Assert.Equal(2, liste.Items.Count);
            Ui.Kontrol<Button>(form, "DuzenleBtn").PerformClick();
            Ui.Bekle(() => liste.Items.Count == 1);
            Assert.Equal("Servis kaydı düzenlemeye açıldı.", Ui.Mesajlar.Last());
            Assert.Equal(new[] { "2024-0085" }, Numaralar(liste));
            Assert.Equal("BAŞLANDI", (string)erp.Veri["isler"].First(j => (string)j["ARIZANO"] == "2024-0090")["DURUM"]);
        }

        [Fact]
        public void EpostaErpyeFormuAdreseGonderttirir()
        {
            BitmisIsForm form = BitmisIsler(out ListView liste);
            Sec(liste, "2024-0090");
            // The outgoing mail folder is emptied first, so that Single finds only the message
            // sent here.
            string giden = Path.Combine(Path.GetDirectoryName(typeof(Ui).Assembly.Location), "giden");
            if (Directory.Exists(giden)) Directory.Delete(giden, true);
            // The mail window is modal, so this timer drives it from inside its loop. On a tick
            // with no message yet, it sends with an empty address to raise the warning. Once that
            // warning is recorded, it stops, enters the address and sends again.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                SendMailForm posta = Ui.Form<SendMailForm>();
                if (posta == null || !posta.Visible) return;
                if (Ui.Mesajlar.Count == 0) { posta.GonderBtn.PerformClick(); return; }
                t.Stop();
                posta.EpostaTxt.Text = "kemal.aksoy@sehirhastanesi.example";
                posta.GonderBtn.PerformClick();
            };
            t.Start();
            Ui.Kontrol<Button>(form, "EpostaBtn").PerformClick();
            Assert.Equal(new[] { "Lütfen E-Posta Adresi Giriniz!", "Servis formu kemal.aksoy@sehirhastanesi.example adresine gönderildi." }, Ui.Mesajlar);
            string eml = File.ReadAllText(Directory.GetFiles(giden, "*.eml").Single());
            Assert.Contains("kemal.aksoy@sehirhastanesi.example", eml);
            Assert.Contains("SRV_2024-0090.pdf", eml);
        }
    }
}
