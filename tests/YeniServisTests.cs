/*
 * An xUnit UI test drives the new-service flow end to end. It logs in through AnaForm, opens the
 * new-service form, finds customer M003 through the search dialog, and checks that saving fails
 * while a field is empty. It then completes the form, saves, and checks the row that appears in
 * the open-works list. Ui.Mesajlar is read by index, so each expected message depends on the order
 * of the steps.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZaltaLix.Tests
{
    public class YeniServisTests
    {
        /// <summary>
        /// Selects the first string item that starts with the prefix; First throws if nothing
        /// matches, which fails the test.
        /// </summary>
        private static void Sec(Form form, string ad, string oge)
        {
            ComboBox kutu = Ui.Kontrol<ComboBox>(form, ad);
            kutu.SelectedItem = kutu.Items.Cast<string>().First(i => i.StartsWith(oge));
        }

        [Fact]
        public void MusteriBulunurYetkililerDolarVeKayitAcikIslerdeGorunur()
        {
            Ui.Erp();
            AnaForm ana = new AnaForm("ali.yilmaz", "1234");
            ana.Show();
            Ui.Kontrol<Button>(ana, "YeniServisBtn").PerformClick();
            YeniServisForm form = Ui.Form<YeniServisForm>();
            ComboBox tip = Ui.Kontrol<ComboBox>(form, "ServisTipiTxt");
            // Waits for the three service types to load before the form is used.
            Ui.Bekle(() => tip.Items.Count == 3);

            Ui.Kontrol<Button>(form, "AraBtn").PerformClick();
            MusteriBulForm bul = Ui.Form<MusteriBulForm>();
            // Searching with no criteria should only produce the warning, not results.
            Ui.Kontrol<Button>(bul, "AraBtn").PerformClick();
            Ui.Bekle(() => Ui.Mesajlar.Count == 1);
            Assert.Equal("Lütfen Arama Kriteri Giriniz!", Ui.Mesajlar[0]);
            Ui.Kontrol<TextBox>(bul, "MaliAlanAckTxt").Text = "%izmir";
            Ui.Kontrol<Button>(bul, "AraBtn").PerformClick();
            ListView liste = Ui.Kontrol<ListView>(bul, "ListMusteri");
            Ui.Bekle(() => liste.Items.Count == 1);
            liste.Items[0].Selected = true;
            Ui.Kontrol<Button>(bul, "KaydetBtn").PerformClick();
            Assert.Equal("M003", form.MaliAlanMusteriTxt.Text);
            ComboBox yetkili = Ui.Kontrol<ComboBox>(form, "MusteriYetkiliTxt");
            // The chosen customer should load exactly one contact.
            Ui.Bekle(() => yetkili.Items.Count == 1);

            Sec(form, "ServisTipiTxt", "ARZ");
            Sec(form, "UzerineAlanTxt", "ali.yilmaz");
            Sec(form, "ServisBolumuTxt", "TEK");
            Ui.Kontrol<Control>(form, "ServisAciklamasiTxt").Text = "Röntgen <R2> & tüp çalışmıyor";
            // No contact is selected yet, so saving must be rejected.
            Ui.Kontrol<Button>(form, "KaydetBtn").PerformClick();
            Ui.Bekle(() => Ui.Mesajlar.Count == 2);
            Assert.Equal("Lütfen Tüm Alanları Doldurunuz!", Ui.Mesajlar[1]);

            Sec(form, "MusteriYetkiliTxt", "Y04");
            Ui.Kontrol<Button>(form, "KaydetBtn").PerformClick();
            // Success is shown by a fourth row in the open-works list.
            Ui.Bekle(() => Ui.Form<AcikIsForm>() is AcikIsForm acik && Ui.Kontrol<ListView>(acik, "ListOpenWorks").Items.Count == 4);
            Assert.Equal("Servis kaydı oluşturuldu: ARZ " + System.DateTime.Today.Year + "-0105", Ui.Mesajlar[2]);
            ListViewItem yeni = Ui.Kontrol<ListView>(Ui.Form<AcikIsForm>(), "ListOpenWorks").Items[3];
            // The description's <, > and & must come back unchanged in column 9.
            Assert.Equal(new[] { "Murat Şahin", "ARZ", "Röntgen <R2> & tüp çalışmıyor", "İzmir Tıp Merkezi" },
                new[] { 0, 6, 9, 11 }.Select(i => yeni.SubItems[i].Text));
        }
    }
}
