using System;
using System.Security;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using CustomMessageBox = ZaltaLix.AnaForm.CustomMessageBox;

namespace ZaltaLix
{
    /// <summary>Asks the ERP to e-mail the job's service form to an address (SENDMAIL).</summary>
    public class SendMailForm : Form
    {
        Canias canias = new Canias();
        string sckullanici;
        string scsifre;
        string ScBreakdownType;
        string ScBreakdownNum;
        public TextBox EpostaTxt = new TextBox { Name = "EpostaTxt", Location = new Point(10, 40), Width = 480 };
        public Button GonderBtn = new Button { Name = "GonderBtn", Text = "Gönder", Location = new Point(220, 85), Size = new Size(130, 40) };

        public SendMailForm(string kullanici, string sifre, string breakdowntype, string breakdownnum)
        {
            sckullanici = kullanici;
            scsifre = sifre;
            ScBreakdownType = breakdowntype;
            ScBreakdownNum = breakdownnum;
            Text = "Servis Formunu E-Posta ile Gönder";
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(500, 140);
            Font = new Font("Segoe UI", 12F);
            Button CikisBtn = new Button { Name = "CikisBtn", Text = "Kapat", Location = new Point(360, 85), Size = new Size(130, 40) };
            Controls.Add(new Label { Text = "E-Posta Adresi", Location = new Point(10, 10), AutoSize = true });
            Controls.AddRange(new Control[] { EpostaTxt, GonderBtn, CikisBtn });
            // Enter in the address box sends.
            AcceptButton = GonderBtn;
            GonderBtn.Click += GonderBtn_Click;
            CikisBtn.Click += (s, e) => Close();
        }

        private async void GonderBtn_Click(object sender, EventArgs e)
        {
            // Only an empty box is refused; no address format is checked here.
            if (string.IsNullOrWhiteSpace(EpostaTxt.Text))
            {
                CustomMessageBox.Show("Lütfen E-Posta Adresi Giriniz!", "");
                return;
            }
            // The address is trimmed and XML-escaped because the request is XML text.
            string sendaction = "<PARAMETERS><PARAM>SENDMAIL@" + canias.SCompany + "#" + ScBreakdownType + "#" + ScBreakdownNum + "#" + SecurityElement.Escape(EpostaTxt.Text.Trim()) + "</PARAM></PARAMETERS>";
            string call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
            if (call == "HATA" || call == "Liste bulunmadı.")
            {
                CustomMessageBox.Show("E-Posta Gönderilemedi!", "");
                return;
            }
            DataSet ds = new DataSet();
            // DTD processing is prohibited so the reply cannot declare or expand entities.
            ds.ReadXml(new XmlTextReader(new StringReader(call)) { DtdProcessing = DtdProcessing.Prohibit });
            // Every non-empty RSMSJ is shown, then the form closes whatever the messages say.
            foreach (DataRow row in ds.Tables[0].Rows)
                if (!string.IsNullOrEmpty(row["RSMSJ"].ToString()))
                    CustomMessageBox.Show(row["RSMSJ"].ToString(), "");
            Close();
        }
    }
}
