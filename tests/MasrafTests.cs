/*
 * Tests the expense window opened from the main form. It covers listing, detail rows, deletion
 * with confirmation, the new-expense grid and its checks, and opening a form PDF. Masraflar does
 * not reset anything itself, so each test calls Ui.Erp before it to reload the data, close forms
 * and clear messages.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZaltaLix.Tests
{
    public class MasrafTests
    {
        /// <summary>
        /// Returns the list and hands back the window through the out parameter; the wait captures
        /// the local liste, since a lambda cannot use an out parameter.
        /// </summary>
        private static ListView Masraflar(out MasrafForm form)
        {
            AnaForm ana = new AnaForm("ali.yilmaz", "1234");
            ana.Show();
            Ui.Kontrol<Button>(ana, "MasrafBtn").PerformClick();
            form = Ui.Form<MasrafForm>();
            ListView liste = Ui.Kontrol<ListView>(form, "ListMasraf");
            Ui.Bekle(() => liste.Items.Count > 0);
            return liste;
        }

        [Fact]
        public void MasrafFormlariListelenirDetayGosterilirVeSilinir()
        {
            Ui.Erp();
            ListView liste = Masraflar(out MasrafForm form);
            Assert.Equal(new[] { "MSR-0003", "MSR-0002" }, liste.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
            Assert.Equal(Color.LightGray, liste.Items[1].BackColor);

            liste.Items[0].Selected = true;
            ListView detay = Ui.Kontrol<ListView>(form, "ListMasrafDetay");
            Ui.Bekle(() => detay.Items.Count == 2);
            Assert.Equal("Ankara içi servis yakıtı", detay.Items[0].SubItems[4].Text);

            // Delete without a selection warns. Then a No answer keeps both rows. A Yes answer,
            // from the empty queue, removes MSR-0003 and empties the detail list.
            liste.SelectedItems.Clear();
            Ui.Kontrol<Button>(form, "SilBtn").PerformClick();
            Ui.Bekle(() => Ui.Mesajlar.Count == 1);
            Assert.Equal("Lütfen Listeden Bir Kayıt Seçiniz!", Ui.Mesajlar[0]);
            liste.Items[0].Selected = true;
            Ui.Cevaplar.Enqueue(false);
            Ui.Kontrol<Button>(form, "SilBtn").PerformClick();
            Ui.Bekle(() => Ui.Mesajlar.Count == 2);
            Assert.Equal(2, liste.Items.Count);
            Ui.Kontrol<Button>(form, "SilBtn").PerformClick();
            Ui.Bekle(() => liste.Items.Count == 1);
            Assert.Equal("MSR-0002", liste.Items[0].SubItems[1].Text);
            Assert.Empty(detay.Items);
        }

        [Fact]
        public void YeniMasrafEksikSatirlaReddedilirTamKaydedilirVeListelenir()
        {
            CaniasErp.ErpSunucu erp = Ui.Erp();
            ListView liste = Masraflar(out MasrafForm form);
            Ui.Kontrol<Button>(form, "EkleBtn").PerformClick();
            YeniMasrafForm yeni = Ui.Form<YeniMasrafForm>();
            DataGridView grid = Ui.Kontrol<DataGridView>(yeni, "GridMasraf");
            // Waits for the first grid row and for the type column's options, which load after the
            // window appears.
            Ui.Bekle(() => grid.Rows.Count == 1 && ((DataGridViewComboBoxColumn)grid.Columns["Tip"]).DataSource != null);
            Assert.Equal(new[] { "01-Yakıt", "02-Yemek", "03-Konaklama", "04-Otopark" }, (string[])((DataGridViewComboBoxColumn)grid.Columns["Tip"]).DataSource);

            // Two added rows make three rows, and deleting the selected third row leaves two.
            Ui.Kontrol<Button>(yeni, "BtnEkle").PerformClick();
            Ui.Kontrol<Button>(yeni, "BtnEkle").PerformClick();
            grid.ClearSelection();
            grid.Rows[2].Selected = true;
            Ui.Kontrol<Button>(yeni, "BtnSil").PerformClick();
            Assert.Equal(2, grid.Rows.Count);

            foreach (DataGridViewRow r in grid.Rows)
            {
                r.Cells["Tip"].Value = "02-Yemek";
                r.Cells["Aciklama"].Value = "Yemek " + r.Index;
            }
            // Only the first row has an amount, so saving is refused and the window stays open.
            grid.Rows[0].Cells["Tutar"].Value = "150,50";
            Ui.Kontrol<Button>(yeni, "KaydetBtn").PerformClick();
            Ui.Bekle(() => Ui.Mesajlar.Count == 1);
            Assert.Equal("Lütfen Zorunlu Alanları Doldurunuz", Ui.Mesajlar[0]);
            Assert.False(yeni.IsDisposed);

            grid.Rows[1].Cells["Tutar"].Value = "49,50";
            // A description containing "$" makes the save fail, while both rows stay in the grid.
            grid.Rows[1].Cells["Aciklama"].Value = "Bahşiş 2$";
            Ui.Kontrol<Button>(yeni, "KaydetBtn").PerformClick();
            Ui.Bekle(() => Ui.Mesajlar.Count == 2);
            Assert.Equal("Kayıt Yapılamadı!", Ui.Mesajlar[1]);
            Assert.False(yeni.IsDisposed);
            Assert.Equal(2, grid.Rows.Count);

            // With "&" the save succeeds as MSR-0004, whose total is 150,50 + 49,50 = 200,00. The
            // ERP keeps the description as typed.
            grid.Rows[1].Cells["Aciklama"].Value = "Yemek & içecek";
            Ui.Kontrol<Button>(yeni, "KaydetBtn").PerformClick();
            Ui.Bekle(() => liste.Items.Count == 3);
            Assert.Equal("Masraf formu kaydedildi: MSR-0004", Ui.Mesajlar[2]);
            Assert.Equal(new[] { "MSR-0004", "200,00" }, new[] { 1, 3 }.Select(i => liste.Items[0].SubItems[i].Text));
            Assert.Equal("Yemek & içecek", (string)erp.Veri["masraflar"][0]["_satirlar"][1]["Aciklama"]);
        }

        [Fact]
        public void MasrafFormundanIstenenFormPdfiAcilir()
        {
            Ui.Erp();
            Masraflar(out MasrafForm form);
            // Calls GetForm directly with job, place and staff values, and expects the PDF to
            // carry them.
            string pdf = Ui.YeniPdf(() => form.GetForm("SRV", "2024-0090", "Yoğun Bakım", "Ali Yılmaz", "", "Kemal Aksoy", "", "", "", "MASRAF"));
            Assert.Contains("SRV 2024-0090", pdf);
            Assert.Contains("Montaj/Servis Yeri: Yoğun Bakım", pdf);
            Assert.Contains("Kurum Görevlisi: Kemal Aksoy", pdf);
        }
    }
}
