/*
 * Tests the login form and the home page. A correct login opens the main form, and the remember
 * box fills the next login form with the saved name and password. Wrong or empty input is refused
 * with a message. The home page sits in the main form's panel until another page replaces it.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZaltaLix.Tests
{
    public class GirisTests
    {
        /// <summary>
        /// Fills the form and presses login; the test must call Ui.Erp first so that the server
        /// holds fresh data.
        /// </summary>
        private static GirisForm Giris(string kullanici, string sifre, bool hatirla)
        {
            GirisForm giris = new GirisForm();
            giris.Show();
            giris.KullaniciTxt.Text = kullanici;
            giris.SifreTxt.Text = sifre;
            giris.HatirlaChk.Checked = hatirla;
            giris.GirisBtn.PerformClick();
            return giris;
        }

        [Fact]
        public void DogruGirisAnaFormuKullaniciAdiylaAcar_HatirlaSonrakiAcilistaDoldurur()
        {
            Ui.Erp();
            Giris("ali.yilmaz", "1234", true);
            Ui.Bekle(() => Ui.Form<AnaForm>() != null);
            Assert.Equal("ali.yilmaz", Ui.Kontrol<Label>(Ui.Form<AnaForm>(), "label1").Text);

            GirisForm sonraki = new GirisForm();
            sonraki.Show();
            Assert.Equal("ali.yilmaz", sonraki.KullaniciTxt.Text);
            Assert.Equal("1234", sonraki.SifreTxt.Text);

            // A second login without the remember box drops the saved name, so a new form opens
            // with an empty user field.
            Ui.Erp();
            Giris("ali.yilmaz", "1234", false);
            Ui.Bekle(() => Ui.Form<AnaForm>() != null);
            GirisForm unutulan = new GirisForm();
            unutulan.Show();
            Assert.Equal("", unutulan.KullaniciTxt.Text);
        }

        [Fact]
        public void YanlisSifreVeBosAlanMesajlaReddedilir()
        {
            Ui.Erp();
            // A wrong password and an empty one each give one message, in that order, and no main
            // form opens.
            Giris("ali.yilmaz", "yanlis", false);
            Ui.Bekle(() => Ui.Mesajlar.Count == 1);
            Giris("ali.yilmaz", "", false);
            Ui.Bekle(() => Ui.Mesajlar.Count == 2);
            Assert.Equal(new[] { "Kullanıcı Adı veya Şifre Hatalı!", "Lütfen Kullanıcı Adı ve Şifre Giriniz!" }, Ui.Mesajlar);
            Assert.Null(Ui.Form<AnaForm>());
        }

        [Fact]
        public void AnaSayfaAnaFormunPanelindeKullaniciyiKarsilar()
        {
            Ui.Erp();
            AnaForm ana = new AnaForm("ali.yilmaz", "1234");
            // The notice is added before Show, so the home page lists it when it loads.
            ana.yeniBildirimler.Add("Yeni iş atandı: 2024-0001");
            ana.Show();
            AnaSayfaForm sayfa = Ui.Form<AnaSayfaForm>();
            Assert.Same(Ui.Kontrol<Panel>(ana, "panel2"), sayfa.Parent);
            Assert.Equal("Hoş Geldiniz, ali.yilmaz", sayfa.HosgeldinLbl.Text);
            Assert.Equal(new object[] { "Yeni iş atandı: 2024-0001" }, sayfa.BildirimList.Items.Cast<object>());

            // Another page replaces this one, which is not shown again and is released.
            ana.AcikIsBtn.PerformClick();
            Assert.True(sayfa.IsDisposed);
            Assert.Single(Ui.Kontrol<Panel>(ana, "panel2").Controls);
        }
    }
}
