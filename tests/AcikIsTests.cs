using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

namespace ZaltaLix.Tests
{
    public class AcikIsTests
    {
        /// <summary>
        /// Reaches the open-jobs list through AnaForm's button, the way a user does, and hands back
        /// the form through out for later button lookups; the Ui.Bekle condition is a non-empty
        /// list.
        /// </summary>
        private static ListView AcikIsler(out AcikIsForm form)
        {
            AnaForm ana = new AnaForm("ali.yilmaz", "1234");
            ana.Show();
            ana.AcikIsBtn.PerformClick();
            form = Ui.Form<AcikIsForm>();
            ListView liste = Ui.Kontrol<ListView>(form, "ListOpenWorks");
            Ui.Bekle(() => liste.Items.Count > 0);
            return liste;
        }

        private static ListViewItem Sec(ListView liste, string arizaNo)
        {
            // SubItems[7] is compared with job numbers, the position of ARIZANO in the stub's
            // AcikIsKolonlari; First throws if the number is not listed, and selecting the item is
            // what fills the detail fields and buttons.
            ListViewItem item = liste.Items.Cast<ListViewItem>().First(i => i.SubItems[7].Text == arizaNo);
            item.Selected = true;
            return item;
        }

        /// <summary>
        /// Names of the enabled buttons among the three job-step buttons, kept in this order, so a
        /// one-element result means exactly one step is offered.
        /// </summary>
        private static string[] AcikButonlar(AcikIsForm form) =>
            new[] { "YolaCikBtn", "BaslaBtn", "BitirBtn" }.Where(b => Ui.Kontrol<Button>(form, b).Enabled).ToArray();

        [Fact]
        public void AcikIslerRenklenirSecimDetayiDoldururVeTekUygunButonuAcar()
        {
            Ui.Erp();
            ListView liste = AcikIsler(out AcikIsForm form);
            Assert.Equal(new[] { "2024-0101", "2024-0102", "2024-0103" }, liste.Items.Cast<ListViewItem>().Select(i => i.SubItems[7].Text));
            // The EMAIL column exists but is zero wide, while its value still shows in txtEposta.
            Assert.Equal(0, liste.Columns.Cast<ColumnHeader>().First(c => c.Text == "EMAIL").Width);

            // Row colours follow the job's step: LightYellow before departure (0101),
            // LightSeaGreen after departure (0102, and 0101 once YolaCikBtn succeeds in a later
            // test), LightGreen once started (0103, and 0102 after BaslaBtn).
            Assert.Equal(Color.LightYellow, Sec(liste, "2024-0101").BackColor);
            Assert.Equal("Ankara Şehir Hastanesi", Ui.Kontrol<Control>(form, "txtGrcCustomer").Text);
            Assert.Equal("kemal.aksoy@sehirhastanesi.example", Ui.Kontrol<Control>(form, "txtEposta").Text);
            Assert.Equal(new[] { "YolaCikBtn" }, AcikButonlar(form));
            Assert.Equal(Color.LightSeaGreen, Sec(liste, "2024-0102").BackColor);
            Assert.Equal(new[] { "BaslaBtn" }, AcikButonlar(form));
            Assert.Equal(Color.LightGreen, Sec(liste, "2024-0103").BackColor);
            Assert.Equal(new[] { "BitirBtn" }, AcikButonlar(form));
        }

        [Fact]
        public void AcikIsYokkenMesajVerilir()
        {
            // With an empty isler array GETOPENWORKS answers an empty table, so the expected
            // outcome is one message and no list.
            Ui.Erp().Veri["isler"] = new JArray();
            AnaForm ana = new AnaForm("ali.yilmaz", "1234");
            ana.Show();
            ana.AcikIsBtn.PerformClick();
            Ui.Bekle(() => Ui.Mesajlar.Count == 1);
            Assert.Equal("Açık İş Bulunamadı", Ui.Mesajlar[0]);
        }

        [Fact]
        public void YolaCikilanIsBaslatilabilir()
        {
            Ui.Erp();
            ListView liste = AcikIsler(out AcikIsForm form);
            Sec(liste, "2024-0101");
            Ui.Kontrol<Button>(form, "YolaCikBtn").PerformClick();
            // The condition needs the reply message, a refilled list of all three jobs and row 0
            // turned LightSeaGreen; GETOUTWORK stamped YOLACIKIS, which is what makes BaslaBtn the
            // enabled step.
            Ui.Bekle(() => Ui.Mesajlar.Count == 1 && liste.Items.Count == 3 && liste.Items[0].BackColor == Color.LightSeaGreen);
            Assert.Equal("Yola çıkış kaydedildi.", Ui.Mesajlar[0]);
            Sec(liste, "2024-0101");
            Assert.Equal(new[] { "BaslaBtn" }, AcikButonlar(form));
        }

        [Fact]
        public void BaslatilanIsBasladiGorunurVeBitirilebilir()
        {
            Ui.Erp();
            ListView liste = AcikIsler(out AcikIsForm form);
            Sec(liste, "2024-0102");
            Ui.Kontrol<Button>(form, "BaslaBtn").PerformClick();
            // Row 1 is 2024-0102; SubItems[5] carries DURUM, which GETSTARTWORK set to BAŞLANDI.
            Ui.Bekle(() => Ui.Mesajlar.Count == 1 && liste.Items.Count == 3 && liste.Items[1].SubItems[5].Text == "BAŞLANDI");
            Assert.Equal("İş başlatıldı.", Ui.Mesajlar[0]);
            Assert.Equal(Color.LightGreen, Sec(liste, "2024-0102").BackColor);
            Assert.Equal(new[] { "BitirBtn" }, AcikButonlar(form));
        }

        [Fact]
        public void ErpHatasiBildirilirBekleyinizKalmazBitenIsListedenKalkar()
        {
            CaniasErp.ErpSunucu erp = Ui.Erp();
            ListView liste = AcikIsler(out AcikIsForm form);
            Sec(liste, "2024-0102");
            erp.Veri["isler"].First(j => (string)j["ARIZANO"] == "2024-0102").Remove();
            Ui.Kontrol<Button>(form, "BaslaBtn").PerformClick();
            Ui.Bekle(() => Ui.Mesajlar.Count == 1);
            Sec(liste, "2024-0101");
            erp.Veri["isler"].First(j => (string)j["ARIZANO"] == "2024-0101").Remove();
            Ui.Kontrol<Button>(form, "YolaCikBtn").PerformClick();
            Ui.Bekle(() => Ui.Mesajlar.Count == 2);
            Assert.Equal(new[] { "İş Başlatılamadı!", "Yola Çıkış Kaydedilemedi!" }, Ui.Mesajlar);

            // With the other two jobs already removed, marking 0103 BİTTİ leaves GETOPENWORKS
            // nothing to return, so the reload expects a third message and an empty list.
            erp.Veri["isler"].First(j => (string)j["ARIZANO"] == "2024-0103")["DURUM"] = "BİTTİ";
            form.AcikIsLoad();
            Ui.Bekle(() => Ui.Mesajlar.Count == 3);
            Assert.Empty(liste.Items);

            var eylem = CaniasErp.ErpSunucu.Eylemler["GETOPENWORKS"];
            // Eylemler is a static dictionary shared by every test, so the swap is undone in
            // finally; the fake reply is plain text, not a table.
            CaniasErp.ErpSunucu.Eylemler["GETOPENWORKS"] = (s, k, a) => "Sunucu meşgul";
            try
            {
                form.AcikIsLoad();
                Ui.Bekle(() => Ui.Mesajlar.Count == 4);
            }
            finally
            {
                CaniasErp.ErpSunucu.Eylemler["GETOPENWORKS"] = eylem;
            }
            // After these error replies no LoadingForm may remain visible.
            Assert.DoesNotContain(Application.OpenForms.OfType<ObraTra.LoadingForm>(), f => f.Visible);
        }

        [Fact]
        public void EskiIslerMusterininOncekiKayitlariniListeler()
        {
            Ui.Erp();
            ListView liste = AcikIsler(out AcikIsForm form);
            Sec(liste, "2024-0101");
            Ui.Kontrol<Button>(form, "EskiIsBtn").PerformClick();
            EskiIsForm eski = Ui.Form<EskiIsForm>();
            Ui.Bekle(() => eski.ListEskiIs.Items.Count > 0);
            // GETOLDWORKS lists finished jobs of the same customer or device, excluding the
            // selected job, newest _bitis first, which gives this order.
            Assert.Equal(new[] { "2024-0090", "2023-0410" }, eski.ListEskiIs.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

            // Without finished jobs GETOLDWORKS returns an empty table; the form is built directly
            // for SRV 2024-0101 and must report Eski İş Bulunamadı.
            Ui.Erp().Veri["isler"].Where(j => (string)j["DURUM"] == "BİTTİ").ToList().ForEach(j => j.Remove());
            new EskiIsForm("ali.yilmaz", "1234", "SRV", "2024-0101").Show();
            Ui.Bekle(() => Ui.Mesajlar.Count == 1);
            Assert.Equal("Eski İş Bulunamadı", Ui.Mesajlar[0]);
        }
    }
}
