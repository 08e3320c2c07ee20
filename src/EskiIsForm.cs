using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ObraTra;
using CustomMessageBox = ZaltaLix.AnaForm.CustomMessageBox;

namespace ZaltaLix
{
    /// <summary>The earlier service records of the selected job's customer or device (GETOLDWORKS).</summary>
    public class EskiIsForm : Form
    {
        Canias canias = new Canias();
        LoadingForm loading = new LoadingForm();
        string sckullanici;
        string scsifre;
        string ScBreakdownType;
        string ScBreakdownNum;
        public ListView ListEskiIs;

        public EskiIsForm(string kullanici, string sifre, string breakdowntype, string breakdownnum)
        {
            sckullanici = kullanici;
            scsifre = sifre;
            ScBreakdownType = breakdowntype;
            ScBreakdownNum = breakdownnum;
            Text = "Eski İşler - " + breakdowntype + " " + breakdownnum;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(1000, 500);
            Font = new Font("Segoe UI", 12F);
            ListEskiIs = new ListView { Name = "ListEskiIs", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, GridLines = true };
            Button CikisBtn = new Button { Name = "CikisBtn", Text = "Kapat", Dock = DockStyle.Bottom, Height = 50 };
            CikisBtn.Click += (s, e) => Close();
            // The list is added before the button, so the button docks first along the bottom and
            // the list fills the rest.
            Controls.Add(ListEskiIs);
            Controls.Add(CikisBtn);
            // The ERP query waits for Load, so the constructor does no network work.
            Load += EskiIsForm_Load;
        }

        private async void EskiIsForm_Load(object sender, EventArgs e)
        {
            try
            {
                loading.TopMost = true;
                loading.Show();
                string sendaction = "<PARAMETERS><PARAM>GETOLDWORKS@" + canias.SCompany + "#" + ScBreakdownType + "#" + ScBreakdownNum + "</PARAM></PARAMETERS>";
                string call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                loading.Hide();
                // Both failure texts lead to the same message, so an ERP error reads as "no old
                // jobs".
                if (call != "HATA" && call != "Liste bulunmadı.")
                {
                    DataSet ds = new DataSet();
                    ds.ReadXml(new XmlTextReader(new StringReader(call)) { DtdProcessing = DtdProcessing.Prohibit });
                    DataTable dt = ds.Tables[0];
                    // Columns come from the reply itself, so whatever columns the ERP returns are
                    // shown. BeginUpdate/EndUpdate keep the list from repainting for every row.
                    ListEskiIs.BeginUpdate();
                    foreach (DataColumn dc in dt.Columns)
                        ListEskiIs.Columns.Add(dc.ColumnName);
                    foreach (DataRow dr in dt.Rows)
                        ListEskiIs.Items.Add(new ListViewItem(Array.ConvertAll(dr.ItemArray, o => o.ToString())));
                    // Widths follow the header text, not the cell values.
                    foreach (ColumnHeader c in ListEskiIs.Columns)
                        c.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                    ListEskiIs.EndUpdate();
                }
                else
                {
                    CustomMessageBox.Show("Eski İş Bulunamadı", "");
                }
            }
            catch (Exception ex)
            {
                loading.Hide();
                CustomMessageBox.Show(ex.Message, "");
            }
        }
    }
}
