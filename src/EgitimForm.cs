using System;
using System.Security;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using CustomMessageBox = ZaltaLix.AnaForm.CustomMessageBox;

namespace ZaltaLix
{
    /// <summary>The training given on a finished job: who was trained, the topic and both signatures, saved to the ERP (SETEGITIMFORM).</summary>
    public class EgitimForm : Form
    {
        Canias canias = new Canias();
        ObraTra.LoadingForm loading = new ObraTra.LoadingForm();
        string sckullanici;
        string scsifre;
        string ScBreakdownType;
        string ScBreakdownNum;
        public TextBox EgitilenTxt = new TextBox { Name = "EgitilenTxt" };
        public TextBox AdTxt = new TextBox { Name = "AdTxt" };
        public TextBox UnvanTxt = new TextBox { Name = "UnvanTxt" };
        public TextBox KonuTxt = new TextBox { Name = "KonuTxt", Multiline = true, Height = 70 };
        public PictureBox EgitmenImza = new PictureBox { Name = "EgitmenImza", Size = new Size(330, 115), BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom };
        public PictureBox KatilimciImza = new PictureBox { Name = "KatilimciImza", Size = new Size(330, 115), BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom };

        public EgitimForm(string kullanici, string sifre, string breakdowntype, string breakdownnum)
        {
            sckullanici = kullanici;
            scsifre = sifre;
            ScBreakdownType = breakdowntype;
            ScBreakdownNum = breakdownnum;
            Text = "Eğitim Formu - " + breakdowntype + " " + breakdownnum;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(700, 560);
            Font = new Font("Segoe UI", 12F);
            // y is the top of the next label. Each row adds 35 plus the control's height, so
            // KonuTxt (70 high) moves y by 105.
            int y = 10;
            foreach (var (etiket, kontrol) in new (string, Control)[] { ("Eğitim Verilen Birim", EgitilenTxt), ("Katılımcı Adı Soyadı", AdTxt), ("Katılımcı Ünvanı", UnvanTxt), ("Eğitim Konusu", KonuTxt) })
            {
                Controls.Add(new Label { Text = etiket, Location = new Point(10, y), AutoSize = true });
                kontrol.Location = new Point(10, y + 25);
                kontrol.Width = 680;
                Controls.Add(kontrol);
                y += 35 + kontrol.Height;
            }
            Controls.Add(new Label { Text = "Eğitimi Veren İmzası", Location = new Point(10, y), AutoSize = true });
            Controls.Add(new Label { Text = "Katılımcı İmzası", Location = new Point(360, y), AutoSize = true });
            EgitmenImza.Location = new Point(10, y + 25);
            KatilimciImza.Location = new Point(360, y + 25);
            // 150 below the signature labels: 25 down to the boxes, their 115 height, then a gap
            // of 10.
            Button KaydetBtn = new Button { Name = "KaydetBtn", Text = "Kaydet", Size = new Size(130, 40), Location = new Point(420, y + 150) };
            Button CikisBtn = new Button { Name = "CikisBtn", Text = "Kapat", Size = new Size(130, 40), Location = new Point(560, y + 150) };
            Controls.AddRange(new Control[] { EgitmenImza, KatilimciImza, KaydetBtn, CikisBtn });
            // Both boxes share one handler, and the sender tells which box receives the drawn
            // picture.
            EgitmenImza.Click += Imza_Click;
            KatilimciImza.Click += Imza_Click;
            KaydetBtn.Click += KaydetBtn_Click;
            CikisBtn.Click += (s, e) => Close();
        }

        private void Imza_Click(object sender, EventArgs e)
        {
            ObraTra.ImzaForm imzaFormu = new ObraTra.ImzaForm();
            if (imzaFormu.ShowDialog() == DialogResult.OK)
                ((PictureBox)sender).Image = imzaFormu.ImzaResmi;
            imzaFormu.Dispose(); // a dialog is not disposed on close; ImzaResmi is a copy
        }

        /// <summary>
        /// Gives the signature as Base64 JPEG text, or an empty string when nothing was drawn, so
        /// that request field is then empty.
        /// </summary>
        private static string Base64(PictureBox imza)
        {
            if (imza.Image == null)
                return "";
            using (MemoryStream ms = new MemoryStream())
            {
                imza.Image.Save(ms, ImageFormat.Jpeg);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        private async void KaydetBtn_Click(object sender, EventArgs e)
        {
            // UnvanTxt and both signatures are optional.
            if (string.IsNullOrWhiteSpace(EgitilenTxt.Text) || string.IsNullOrWhiteSpace(AdTxt.Text) || string.IsNullOrWhiteSpace(KonuTxt.Text))
            {
                CustomMessageBox.Show("Lütfen Tüm Alanları Doldurunuz!", "");
                return;
            }
            try
            {
                loading.TopMost = true;
                loading.Show();
                // Fields are '#'-separated in a fixed order and read by position. Free text is
                // XML-escaped because the whole request is XML text. The user name goes with dots
                // turned to spaces and upper-cased, so "ab.cd" becomes "AB CD".
                string sendaction = "<PARAMETERS><PARAM>SETEGITIMFORM@" + canias.SCompany + "#" + ScBreakdownType + "#" + ScBreakdownNum + "#" + SecurityElement.Escape(EgitilenTxt.Text) + "#" + SecurityElement.Escape(AdTxt.Text)
                    + "#" + SecurityElement.Escape(UnvanTxt.Text) + "#" + SecurityElement.Escape(KonuTxt.Text) + "#" + sckullanici.Replace('.', ' ').ToUpper() + "#" + Base64(EgitmenImza) + "#" + Base64(KatilimciImza) + "</PARAM></PARAMETERS>";
                string call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                loading.Hide();
                // These two texts count as failure. Any other reply is parsed as a DataSet.
                if (call == "HATA" || call == "Liste bulunmadı.")
                {
                    CustomMessageBox.Show("Kayıt Yapılamadı!", "");
                    return;
                }
                DataSet ds = new DataSet();
                // DTD processing is prohibited so the reply cannot declare or expand entities.
                ds.ReadXml(new XmlTextReader(new StringReader(call)) { DtdProcessing = DtdProcessing.Prohibit });
                // Each non-empty RSMSJ is shown, and the form closes after the reply whatever the
                // messages say.
                foreach (DataRow row in ds.Tables[0].Rows)
                    if (!string.IsNullOrEmpty(row["RSMSJ"].ToString()))
                        CustomMessageBox.Show(row["RSMSJ"].ToString(), "");
                Close();
            }
            catch (Exception ex)
            {
                // Hides the loading window shown above so it does not stay on top after an
                // exception.
                loading.Hide();
                CustomMessageBox.Show(ex.Message, "");
            }
        }
    }
}
