using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using CustomMessageBox = ZaltaLix.AnaForm.CustomMessageBox;

namespace ZaltaLix
{
    /// <summary>
    /// Adds a product row to BitirForm's list (modi 0) or replaces the selected one (modi 1): the
    /// serial at the job's customer, the service type, the problem source and detail, the solution.
    /// </summary>
    public class UrunEkleForm : Form
    {
        /// <summary>
        /// Points at the most recently constructed instance and is not cleared on close.
        /// </summary>
        public static UrunEkleForm Instance;
        Canias canias = new Canias();
        string sckullanici;
        string scsifre;
        string ScBreakdownType;
        string ScBreakdownNum;
        /// <summary>
        /// Set as SeriNoDoldur starts, so a fill already requested through this public method keeps
        /// Load from filling a second time.
        /// </summary>
        bool dolduruldu;
        // serial -> material code, material description, tag
        readonly Dictionary<string, string[]> seriler = new Dictionary<string, string[]>();
        public ComboBox SeriNoTxt = new ComboBox { Name = "SeriNoTxt", DropDownStyle = ComboBoxStyle.DropDown };
        public ComboBox ServisTipiTxt = new ComboBox { Name = "ServisTipiTxt", DropDownStyle = ComboBoxStyle.DropDownList };
        public ComboBox SorunKaynakTxt = new ComboBox { Name = "SorunKaynakTxt", DropDownStyle = ComboBoxStyle.DropDownList };
        public ComboBox SorunDetayTxt = new ComboBox { Name = "SorunDetayTxt", DropDownStyle = ComboBoxStyle.DropDownList };
        public ComboBox CozumTipiTxt = new ComboBox { Name = "CozumTipiTxt", DropDownStyle = ComboBoxStyle.DropDownList };
        public TextBox AciklamaTxt = new TextBox { Name = "AciklamaTxt", Multiline = true, Height = 80 };

        public UrunEkleForm(string kullanici, string sifre, string breakdowntype, string breakdownnum)
        {
            Instance = this;
            sckullanici = kullanici;
            scsifre = sifre;
            ScBreakdownType = breakdowntype;
            ScBreakdownNum = breakdownnum;
            Text = "Ürün Ekle";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(700, 560);
            Font = new Font("Segoe UI", 12F);
            Button SeriNoBulBtn = new Button { Name = "SeriNoBulBtn", Text = "Seri No Bul", Size = new Size(130, 32) };
            Button KaydetBtn = new Button { Name = "KaydetBtn", Text = "Kaydet", Size = new Size(130, 40) };
            Button CikisBtn = new Button { Name = "CikisBtn", Text = "Kapat", Size = new Size(130, 40) };
            int y = 10;
            foreach (var (etiket, kontrol) in new (string, Control)[] { ("Seri Numarası", SeriNoTxt), ("Servis Tipi", ServisTipiTxt), ("Sorun Kaynağı", SorunKaynakTxt),
                ("Sorun Detayı", SorunDetayTxt), ("Çözüm Tipi", CozumTipiTxt), ("Açıklama", AciklamaTxt) })
            {
                Controls.Add(new Label { Text = etiket, Location = new Point(10, y), AutoSize = true });
                kontrol.Location = new Point(10, y + 25);
                // The serial box is narrower to leave room for Seri No Bul at x 560: 10 + 530 plus
                // a 20 gap.
                kontrol.Width = kontrol == SeriNoTxt ? 530 : 680;
                Controls.Add(kontrol);
                y += 35 + kontrol.Height;
            }
            // 34 lines the button up with the serial box, which sits at y 10 + 25 = 35.
            SeriNoBulBtn.Location = new Point(560, 34);
            KaydetBtn.Location = new Point(420, y + 5);
            CikisBtn.Location = new Point(560, y + 5);
            Controls.AddRange(new Control[] { SeriNoBulBtn, KaydetBtn, CikisBtn });
            // Each click opens a new, modeless SeriNoBulForm.
            SeriNoBulBtn.Click += (s, e) => new SeriNoBulForm(sckullanici, scsifre, ScBreakdownType, ScBreakdownNum).Show();
            KaydetBtn.Click += KaydetBtn_Click;
            CikisBtn.Click += (s, e) => Close();
            SorunKaynakTxt.SelectedIndexChanged += SorunKaynakTxt_SelectedIndexChanged;
            Load += (s, e) => { if (!dolduruldu) SeriNoDoldur(canias.SCompany, ScBreakdownType, ScBreakdownNum); };
        }

        /// <summary>
        /// Sends one action and gives the first table of the reply, or null when the reply is one
        /// of the two failure texts.
        /// </summary>
        private async System.Threading.Tasks.Task<DataTable> Getir(string eylem)
        {
            string call = await canias.CaniasAction(sckullanici, scsifre, "<PARAMETERS><PARAM>" + eylem + "</PARAM></PARAMETERS>");
            if (call == "HATA" || call == "Liste bulunmadı.")
                return null;
            DataSet ds = new DataSet();
            ds.ReadXml(new XmlTextReader(new StringReader(call)) { DtdProcessing = DtdProcessing.Prohibit });
            return ds.Tables[0];
        }

        /// <summary>
        /// A cell holds a whole list joined with '#'. Empty pieces are dropped, so "01-A#02-B#"
        /// gives the items "01-A" and "02-B".
        /// </summary>
        private static void Doldur(ComboBox kutu, object liste)
        {
            kutu.Items.Clear();
            kutu.Items.AddRange(liste.ToString().Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>Fills the serial list with "serial | material description" items for the job and the code-description lists from the ERP.</summary>
        public async void SeriNoDoldur(string company, string breakdowntype, string breakdownnum)
        {
            dolduruldu = true;
            try
            {
                DataTable seri = await Getir("GETSERIALLIST@" + company + "#" + breakdowntype + "#" + breakdownnum);
                // The box and the map are both cleared so that a second fill replaces the list
                // rather than adding to it.
                SeriNoTxt.Items.Clear();
                seriler.Clear();
                // A failed serial reply leaves the serial list empty but still loads the other
                // lists.
                foreach (DataRow dr in seri?.Rows.Cast<DataRow>() ?? Enumerable.Empty<DataRow>())
                {
                    // Keyed by serial, so a repeated serial keeps the last row's data while the
                    // box shows one item per row.
                    seriler[dr["SERINO"].ToString()] = new[] { dr["MALZEME"].ToString(), dr["MALZEMEACK"].ToString(), dr["KUNYE"].ToString() };
                    SeriNoTxt.Items.Add(dr["SERINO"] + " | " + dr["MALZEMEACK"]);
                }
                DataTable liste = await Getir("GETURUNLISTE@" + company);
                if (liste == null)
                {
                    CustomMessageBox.Show("Listeler Alınamadı!", "");
                    return;
                }
                // Only the first row is read, since each column carries a whole list.
                Doldur(ServisTipiTxt, liste.Rows[0]["SERVISTIPI"]);
                Doldur(SorunKaynakTxt, liste.Rows[0]["SORUNKAYNAGI"]);
                Doldur(CozumTipiTxt, liste.Rows[0]["COZUMTIPI"]);
            }
            catch (Exception ex)
            {
                CustomMessageBox.Show(ex.Message, "");
            }
        }

        private async void SorunKaynakTxt_SelectedIndexChanged(object sender, EventArgs e)
        {
            SorunDetayTxt.Items.Clear();
            // Only the code before the first '-' is sent, so "01-X" sends "01". The detail list is
            // cleared first, so a failed reply leaves it empty.
            DataTable detay = await Getir("GETSORUNDETAY@" + canias.SCompany + "#" + SorunKaynakTxt.Text.Split('-')[0]);
            if (detay != null)
                Doldur(SorunDetayTxt, detay.Rows[0]["SORUNDETAY"]);
        }

        /// <summary>
        /// Splits at the first '-' only, so "01-A-B" gives "01" and "A-B". A text with no '-' makes
        /// Substring throw ArgumentOutOfRangeException.
        /// </summary>
        private static string[] KodAciklama(ComboBox kutu)
        {
            string metin = kutu.Text;
            int i = metin.IndexOf('-');
            return new[] { metin.Substring(0, i), metin.Substring(i + 1) };
        }

        private void KaydetBtn_Click(object sender, EventArgs e)
        {
            // The part before '|' is the serial, so a picked item and a typed serial both work.
            // Only serials from the job's list pass the check below.
            string seriNo = SeriNoTxt.Text.Split('|')[0].Trim();
            if (!seriler.TryGetValue(seriNo, out string[] malzeme) || ServisTipiTxt.SelectedIndex < 0 || SorunKaynakTxt.SelectedIndex < 0
                || SorunDetayTxt.SelectedIndex < 0 || CozumTipiTxt.SelectedIndex < 0)
            {
                CustomMessageBox.Show("Lütfen Tüm Alanları Doldurunuz!", "");
                return;
            }
            // 13 columns in this order: serial, material code, material description, then code and
            // description for each of the four lists, then the tag and the note.
            ListViewItem satir = new ListViewItem(new[] { seriNo, malzeme[0], malzeme[1] }
                .Concat(new[] { ServisTipiTxt, SorunKaynakTxt, SorunDetayTxt, CozumTipiTxt }.SelectMany(KodAciklama))
                .Concat(new[] { malzeme[2], AciklamaTxt.Text }).ToArray());
            ListView liste = BitirForm.Instance.AnaUrunListPublic;
            // In modi 1 the selected row is replaced in place. With nothing selected the row is
            // added, as in modi 0.
            if (BitirForm.Instance.modi == 1 && liste.SelectedItems.Count > 0)
                liste.Items[liste.SelectedItems[0].Index] = satir;
            else
                liste.Items.Add(satir);
            Close();
        }
    }
}
