using System.Drawing;
using System.Windows.Forms;

namespace ZaltaLix
{
    /// <summary>The home page in AnaForm's panel: greets the signed-in user and lists the new notices.</summary>
    public class AnaSayfaForm : Form
    {
        public Label HosgeldinLbl;
        public ListBox BildirimList;

        public AnaSayfaForm(string kullanici, string sifre)
        {
            Text = "Ana Sayfa";
            BackColor = Color.White;
            HosgeldinLbl = new Label
            {
                Text = "Hoş Geldiniz, " + kullanici,
                Dock = DockStyle.Top,
                Height = 60,
                Font = new Font("Segoe UI", 20.25F, FontStyle.Bold)
            };
            BildirimList = new ListBox { Dock = DockStyle.Fill, Font = new Font("Segoe UI", 14.25F) };
            // With no AnaForm.Instance the notices are skipped, and the list then shows only the
            // "Yeni bildirim yok." line.
            if (AnaForm.Instance != null)
                BildirimList.Items.AddRange(AnaForm.Instance.yeniBildirimler.ToArray());
            if (BildirimList.Items.Count == 0)
                BildirimList.Items.Add("Yeni bildirim yok.");
            // Docked controls are laid out from the last added to the first. HosgeldinLbl
            // therefore takes the top edge, the "Bildirimler" header sits under it, and the list
            // fills what remains.
            Controls.Add(BildirimList);
            Controls.Add(new Label { Text = "Bildirimler", Dock = DockStyle.Top, Height = 35, Font = new Font("Segoe UI", 14.25F, FontStyle.Bold) });
            Controls.Add(HosgeldinLbl);
        }
    }
}
