using System;
using System.Security;
using System.Drawing;
using System.Windows.Forms;
using ObraTra;
using CustomMessageBox = ZaltaLix.AnaForm.CustomMessageBox;

namespace ZaltaLix
{
    /// <summary>
    /// The sign-in window: the user name and password are checked against the ERP's own login,
    /// and "Beni Hatırla" keeps them in ayarlarim for the next start.
    /// </summary>
    public class GirisForm : Form
    {
        Canias canias = new Canias();
        LoadingForm loading = new LoadingForm();
        public TextBox KullaniciTxt;
        public TextBox SifreTxt;
        public CheckBox HatirlaChk;
        public Button GirisBtn;

        public GirisForm()
        {
            Text = "Giriş";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            ClientSize = new Size(420, 260);
            Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            KullaniciTxt = new TextBox { Name = "KullaniciTxt", Location = new Point(150, 30), Size = new Size(240, 30) };
            SifreTxt = new TextBox { Name = "SifreTxt", Location = new Point(150, 80), Size = new Size(240, 30), PasswordChar = '*' };
            HatirlaChk = new CheckBox { Name = "HatirlaChk", Text = "Beni Hatırla", Location = new Point(150, 125), Size = new Size(240, 30) };
            GirisBtn = new Button { Name = "GirisBtn", Text = "Giriş", Location = new Point(150, 175), Size = new Size(240, 50) };
            Controls.Add(new Label { Text = "Kullanıcı Adı", Location = new Point(20, 33), AutoSize = true });
            Controls.Add(new Label { Text = "Şifre", Location = new Point(20, 83), AutoSize = true });
            Controls.AddRange(new Control[] { KullaniciTxt, SifreTxt, HatirlaChk, GirisBtn });
            // Enter in either box presses Giriş.
            AcceptButton = GirisBtn;
            GirisBtn.Click += GirisBtn_Click;
            Load += GirisForm_Load;
        }

        private void GirisForm_Load(object sender, EventArgs e)
        {
            // The boxes are filled only when the last successful sign-in had Beni Hatırla checked.
            if (ayarlarim.Default.hatirla)
            {
                KullaniciTxt.Text = ayarlarim.Default.kullaniciadi;
                SifreTxt.Text = ayarlarim.Default.sifre;
                HatirlaChk.Checked = true;
            }
        }

        private async void GirisBtn_Click(object sender, EventArgs e)
        {
            // Only the user name is trimmed; the password is sent as typed, spaces included.
            string kullanici = KullaniciTxt.Text.Trim();
            string sifre = SifreTxt.Text;
            if (string.IsNullOrEmpty(kullanici) || string.IsNullOrEmpty(sifre))
            {
                CustomMessageBox.Show("Lütfen Kullanıcı Adı ve Şifre Giriniz!", "");
                return;
            }
            loading.TopMost = true;
            loading.Show();
            // The sign-in check is this call itself, with the typed name and password as its
            // credentials. Only "HATA" counts as failure; any other reply, "Liste bulunmadı."
            // included, lets the user in.
            string sendaction = "<PARAMETERS><PARAM>GETLOGIN@" + canias.SCompany + "#" + SecurityElement.Escape(kullanici) + "</PARAM></PARAMETERS>";
            string call = await canias.CaniasAction(kullanici, sifre, sendaction);
            loading.Hide();
            if (call == "HATA")
            {
                CustomMessageBox.Show("Kullanıcı Adı veya Şifre Hatalı!", "");
                return;
            }
            // Settings are written only after a successful sign-in. Unchecking the box clears the
            // stored name and password.
            ayarlarim.Default.hatirla = HatirlaChk.Checked;
            ayarlarim.Default.kullaniciadi = HatirlaChk.Checked ? kullanici : "";
            ayarlarim.Default.sifre = HatirlaChk.Checked ? sifre : "";
            ayarlarim.Default.Save();

            // This form hides instead of closing because it is the form passed to Application.Run,
            // and closing it would end the application. It is closed only when AnaForm closes.
            AnaForm anaForm = new AnaForm(kullanici, sifre);
            anaForm.FormClosed += (s, args) => Close();
            Hide();
            anaForm.Show();
        }
    }
}
