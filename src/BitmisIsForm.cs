/*
 * Shows a user's finished jobs in a list and runs server requests against the selected one. Each
 * request is a "<PARAMETERS><PARAM>ACTION@company#field#...</PARAM></PARAMETERS>" string sent
 * through canias.CaniasAction with the stored user name and password. The reply is either one of
 * two sentinel texts or XML read into a DataSet, and only its first table is used. Loading and the
 * Güncelle button fill the list for a date range. Selecting a row stores its first two columns in
 * breakdowntype and breakdownnum, which the form, training-form, delete, edit and e-mail actions
 * then read. PDF replies arrive as base64 and are opened from a temp file; two nested dialog
 * classes show messages and yes/no questions.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Security;
using System.Data;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using System.Drawing;
using System.ServiceModel.Channels;
using ObraTra;

namespace ZaltaLix
{
    public partial class BitmisIsForm : Form
    {
        /// <summary>
        /// One instance per form; its SCompany value is always the first field after the action
        /// name in every request built here.
        /// </summary>
        Canias canias = new Canias();
        /// <summary>
        /// Shared progress window reused by every handler except DuzenleBtn_Click. Handlers only
        /// Show and Hide it, so the same window comes back on each request.
        /// </summary>
        LoadingForm loading = new LoadingForm();
        /// <summary>
        /// Credentials passed to every CaniasAction call. The user name is also sent as a request
        /// field when the job list is loaded.
        /// </summary>
        public string sckullanici;
        public string scsifre;
        
        /// <summary>
        /// Set only by ListCloseWorks_SelectedIndexChanged from the selected row. Clearing the
        /// selection keeps the last values, so EpostaBtn_Click, which checks no selection, may use
        /// an earlier row.
        /// </summary>
        public string breakdowntype;
        public string breakdownnum;
        /// <summary>
        /// Points to the most recently constructed form, overwritten by each new instance.
        /// </summary>
        public static BitmisIsForm Instance;
        public BitmisIsForm(string kullanici, string sifre)
        {
            InitializeComponent();
            sckullanici = kullanici;
            scsifre = sifre;
            Instance = this;
        }
        /// <summary>
        /// Rebuilds listView from scratch: one column per table column, then one item per row. The
        /// first cell becomes the item text and the rest become subitems in column order. DBNull
        /// cells turn into empty text. BeginUpdate/EndUpdate batch the changes so the control
        /// redraws once.
        /// </summary>
        private void ListView(ListView listView, DataView dataView)
        {
            listView.BeginUpdate();
            listView.Items.Clear();
            listView.Columns.Clear();

            foreach (DataColumn column in dataView.Table.Columns)
            {
                listView.Columns.Add(column.ColumnName);
            }

            foreach (DataRowView rowView in dataView)
            {
                DataRow row = rowView.Row;
                // Column 0 is the item text, so the loop below starts at 1 to avoid adding it
                // twice. For a 3-column table, each row yields the item text plus subitems 1 and
                // 2.
                ListViewItem item = new ListViewItem(row[0]?.ToString());

                for (int i = 1; i < dataView.Table.Columns.Count; i++)
                {
                    item.SubItems.Add(row[i]?.ToString());
                }

                listView.Items.Add(item);
            }
            foreach (ColumnHeader column in listView.Columns)
            {
                // HeaderSize fits each column to the wider of its header and its content, so no
                // cell is cut off by a default width.
                column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            listView.EndUpdate();
        }
        /// <summary>
        /// Asks the server for a form PDF and opens it. The request is one positional string
        /// separated by '#': company, job type, job number, then the nine signer fields, then the
        /// screen name. The typed fields are escaped for the XML, but a value containing '#' still
        /// changes the field count. The method is async void, so callers cannot await it or catch
        /// errors raised after the first await; it handles its own errors.
        /// </summary>
        public async void GetForm(string bdtype, string bdnum, string montajyeri, string firmagorevli, string firmagorevliunvan, string firmagorevliimza
                                    ,string kurumgorevli, string kurumgorevliunvan,string kurumgorevliimza, string kurumyetkili, string kurumyetkiliunvan
                                    ,string kurumyetkiliimza,string ekran)
        {
            try
            {
                loading.TopMost = true;
                loading.Show();
                string sendaction = "<PARAMETERS><PARAM>" +
                    "GETFORM@" + canias.SCompany + "#" + bdtype + "#" + bdnum + "#" + SecurityElement.Escape(montajyeri) + "#" + SecurityElement.Escape(firmagorevli) + "#" + SecurityElement.Escape(firmagorevliunvan) + "#" + firmagorevliimza
                    + "#" + SecurityElement.Escape(kurumgorevli) + "#" + SecurityElement.Escape(kurumgorevliunvan) + "#" + kurumgorevliimza + "#" + SecurityElement.Escape(kurumyetkili) + "#" + SecurityElement.Escape(kurumyetkiliunvan) + "#" + kurumyetkiliimza + "#" + ekran + "</PARAM></PARAMETERS>";
                string call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                // The two literal replies mark failure or an empty result. Anything else is parsed
                // as XML, and a non-XML reply throws inside ReadXml and lands in the catch.
                if (call != "HATA" && call != "Liste bulunmadı.")
                {
                    DataSet responses = new DataSet();
                    // Prohibit makes a reply with a DTD throw instead of being processed.
                    // Tables[0] then throws if the XML held no table.
                    responses.ReadXml(new System.Xml.XmlTextReader(new StringReader(call)) { DtdProcessing = System.Xml.DtdProcessing.Prohibit });

                    DataTable dt = responses.Tables[0];

                    // Each row is handled separately, so a reply with several rows can show
                    // several messages and open several PDFs.
                    foreach (DataRow row in dt.Rows)
                    {
                        // Reading a column that is not in the reply throws, so the server reply
                        // must carry both RSMSJ and BASE64 columns.
                        if (!string.IsNullOrEmpty(row["RSMSJ"].ToString()))
                        {
                            loading.Hide();
                            BitmisIsForm.CustomMessageBox.Show(row["RSMSJ"].ToString(), "");
                        }
                        if (!string.IsNullOrEmpty(row["BASE64"].ToString()))
                        {
                            string base64 = row["BASE64"].ToString();
                            byte[] pdfBytes = Convert.FromBase64String(base64);
                            // A new GUID name per file means repeated requests never overwrite an
                            // earlier PDF.
                            string tempFilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".pdf");
                            File.WriteAllBytes(tempFilePath, pdfBytes);

                            ProcessStartInfo psi = new ProcessStartInfo
                            {
                                FileName = tempFilePath,
                                UseShellExecute = true
                            };
                            // UseShellExecute hands the path to the shell, which opens it with
                            // whatever program is registered for .pdf.
                            Process.Start(psi);
                        }

                    }
                }
                else
                {
                    loading.Hide();
                    BitmisIsForm.CustomMessageBox.Show("Form Alınırken Bir Hata Oluştu", "");
                }

                loading.Hide();
            }
            catch (Exception hata)
            {
                loading.Hide();
                BitmisIsForm.CustomMessageBox.Show(hata.Message, "");
            }
        }
        private void MontajFormBtn_Click(object sender, EventArgs e)
        {
            // Requires a selected row, since breakdowntype and breakdownnum come from the
            // selection.
            if (ListCloseWorks.SelectedItems.Count > 0)
            {
                try
                {
                    // Nine blank signer fields and the screen name "FORM". The blank fields still
                    // add their '#' separators, so the field count matches the other GETFORM
                    // calls.
                    GetForm(breakdowntype, breakdownnum,"", "", "", ""
                                ,"", "","", "", "", "","FORM");
                }
                catch (Exception hata)
                {
                    loading.Hide();
                    BitmisIsForm.CustomMessageBox.Show(hata.Message, "");
                }
                finally
                {
                    loading.Hide();
                }
            }
            else
            {
                BitmisIsForm.CustomMessageBox.Show("Lütfen Bir İş Seçiniz!", "");
            }
        }

        private void ServisFormBtn_Click(object sender, EventArgs e)
        {

        }

        private void BakimFormBtn_Click(object sender, EventArgs e)
        {

        }

        private void EpostaBtn_Click(object sender, EventArgs e)
        {
            // Opens the mail window modally with the current job type and number; this handler
            // does not check for a selection.
            SendMailForm s = new SendMailForm(sckullanici,scsifre, breakdowntype, breakdownnum);
            s.ShowDialog();
        }

        private async void EgitimFormBtn_Click(object sender, EventArgs e)
        {
            if (ListCloseWorks.SelectedItems.Count > 0)
            {
                try
                {
                    loading.TopMost = true;
                    loading.Show();
                    // Asks the server whether a training form already exists for the selected job.
                    string sendaction = "<PARAMETERS><PARAM>" +
                        "GETFORMEGITIMKONTROL@" + canias.SCompany + "#" + breakdowntype + "#" + breakdownnum + "</PARAM></PARAMETERS>";
                    string call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                    if (call != "HATA" && call != "Liste bulunmadı.")
                    {
                        DataSet responses = new DataSet();
                        responses.ReadXml(new System.Xml.XmlTextReader(new StringReader(call)) { DtdProcessing = System.Xml.DtdProcessing.Prohibit });

                        DataTable dt = responses.Tables[0];

                        foreach (DataRow row in dt.Rows)
                        {
                            if (!string.IsNullOrEmpty(row["RSMSJ"].ToString()))
                            {
                                loading.Hide();
                                BitmisIsForm.CustomMessageBox.Show(row["RSMSJ"].ToString(), "");
                            }
                            // A row with base64 data opens the stored PDF. A row without it opens
                            // EgitimForm to create one, once for each such row.
                            if (!string.IsNullOrEmpty(row["BASE64"].ToString()))
                            {
                                string base64 = row["BASE64"].ToString();
                                byte[] pdfBytes = Convert.FromBase64String(base64);
                                string tempFilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".pdf");
                                File.WriteAllBytes(tempFilePath, pdfBytes);

                                ProcessStartInfo psi = new ProcessStartInfo
                                {
                                    FileName = tempFilePath,
                                    UseShellExecute = true
                                };
                                Process.Start(psi);
                            }
                            else
                            {
                                loading.Hide();
                                // Shown non-modally, so this handler finishes and hides the
                                // loading window while EgitimForm stays open.
                                EgitimForm Egitim = new EgitimForm(sckullanici, scsifre, breakdowntype, breakdownnum);
                                Egitim.Show();
                            }
                        }
                    }
                    else
                    {
                        loading.Hide();
                        BitmisIsForm.CustomMessageBox.Show("Form Alınırken Bir Hata Oluştu", "");
                    }

                    loading.Hide();
                }
                catch (Exception hata)
                {
                    loading.Hide();
                    BitmisIsForm.CustomMessageBox.Show(hata.Message, "");
                }
                finally
                {
                    loading.Hide();
                }
            }
            else
            {
                BitmisIsForm.CustomMessageBox.Show("Lütfen Bir İş Seçiniz!", "");
            }

        }

        private async void GuncelleBtn_Click(object sender, EventArgs e)
        {
            try
            {
                loading.TopMost = true;
                loading.Show();
                // Sends BasTar.Text and BitTar.Text, the pickers' Short-format text, which follows
                // the machine's culture date format rather than a fixed layout.
                string sendaction = "<PARAMETERS><PARAM>" +
                    "GETCLOSEWORKS@" + canias.SCompany + "#" + sckullanici +"#" + BasTar.Text + "#" + BitTar.Text + "</PARAM></PARAMETERS>";
                string call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                if (call != "HATA" && call != "Liste bulunmadı.")
                {
                    DataSet responses = new DataSet();
                    responses.ReadXml(new System.Xml.XmlTextReader(new StringReader(call)) { DtdProcessing = System.Xml.DtdProcessing.Prohibit });

                    DataTable dt = responses.Tables[0];
                    DataView dataView = new DataView(dt);
                    ListView(ListCloseWorks, dataView);
                }
                else
                {
                    loading.Hide();
                    BitmisIsForm.CustomMessageBox.Show("Bitmiş İş Bulunamadı", "");
                    // Clear on a ListView removes columns as well as items, so the next fill
                    // rebuilds the headers through ListView.
                    ListCloseWorks.Clear();
                }

                loading.Hide();
            }
            catch (Exception hata)
            {
                loading.Hide();
                BitmisIsForm.CustomMessageBox.Show(hata.Message, "");
            }
            finally
            {
                loading.Hide();
            }
        }

        private async void EgitimFormSilBtn_Click(object sender, EventArgs e)
        {
            if (ListCloseWorks.SelectedItems.Count > 0)
            {
                try
                {
                    loading.TopMost = true;
                    loading.Show();
                    // Asks the server to delete the training form of the selected job. Only the
                    // RSMSJ texts of the reply are shown.
                    string sendaction = "<PARAMETERS><PARAM>" +
                        "GETFORMEGITIMSIL@" + canias.SCompany + "#" + breakdowntype + "#" + breakdownnum + "</PARAM></PARAMETERS>";
                    string call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                    if (call != "HATA" && call != "Liste bulunmadı.")
                    {
                        DataSet responses = new DataSet();
                        responses.ReadXml(new System.Xml.XmlTextReader(new StringReader(call)) { DtdProcessing = System.Xml.DtdProcessing.Prohibit });

                        DataTable dt = responses.Tables[0];

                        foreach (DataRow row in dt.Rows)
                        {
                            if (!string.IsNullOrEmpty(row["RSMSJ"].ToString()))
                            {
                                loading.Hide();
                                BitmisIsForm.CustomMessageBox.Show(row["RSMSJ"].ToString(), "");
                            }
                        }
                    }
                    else
                    {
                        loading.Hide();
                        BitmisIsForm.CustomMessageBox.Show("Form Silinirken Bir Hata Oluştu", "");
                    }

                    loading.Hide();
                }
                catch (Exception hata)
                {
                    loading.Hide();
                    BitmisIsForm.CustomMessageBox.Show(hata.Message, "");
                }
                finally
                {
                    loading.Hide();
                }
            }
            else
            {
                BitmisIsForm.CustomMessageBox.Show("Lütfen Bir İş Seçiniz!", "");
            }
        }

        private async void BitmisIsForm_Load(object sender, EventArgs e)
        {
            // Default range runs from two months back to one month ahead, with time cut off. On 31
            // March, AddMonths(-2) gives 31 January and AddMonths(1) clamps to 30 April.
            BasTar.Value = DateTime.Now.AddMonths(-2).Date;
            BitTar.Value = DateTime.Now.AddMonths(1).Date;
            try
            {
                loading.TopMost = true;
                loading.Show();
                // Same request as GuncelleBtn_Click, but it runs after the pickers are reset to
                // the defaults above.
                string sendaction = "<PARAMETERS><PARAM>" +
                    "GETCLOSEWORKS@" + canias.SCompany + "#" + sckullanici + "#" + BasTar.Text + "#" + BitTar.Text + "</PARAM></PARAMETERS>";
                string call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                if (call != "HATA" && call != "Liste bulunmadı.")
                {
                    DataSet responses = new DataSet();
                    responses.ReadXml(new System.Xml.XmlTextReader(new StringReader(call)) { DtdProcessing = System.Xml.DtdProcessing.Prohibit });

                    DataTable dt = responses.Tables[0];
                    DataView dataView = new DataView(dt);
                    ListView(ListCloseWorks, dataView);
                }
                else
                {
                    loading.Hide();
                    BitmisIsForm.CustomMessageBox.Show("Bitmiş İş Bulunamadı", "");
                    ListCloseWorks.Clear();
                }

                loading.Hide();
            }
            catch (Exception hata)
            {
                loading.Hide();
                BitmisIsForm.CustomMessageBox.Show(hata.Message, "");
            }
            finally
            {
                loading.Hide();
            }
        }

        private async void DuzenleBtn_Click(object sender, EventArgs e)
        {
            if (ListCloseWorks.SelectedItems.Count > 0)
            {
                // Uses its own loading window, disposed in finally, instead of the shared one.
                LoadingForm loadingForm = new LoadingForm();
                try
                {
                    // Only the Yes button continues; No returns without any request.
                    var result = CustomMessageBox1.Show("Seçili Servis Kaydını Düzenlemek İstediğinize Emin Misiniz?", "");

                    if (result == DialogResult.Yes)
                    {
                        loadingForm.Show();

                        string sendaction = "<PARAMETERS><PARAM>" +
                            "SETUPDATEWORKS@" + canias.SCompany + "#" + breakdowntype + "#" + breakdownnum +"</PARAM></PARAMETERS>";
                        string call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                        if (call != "HATA" && call != "Liste bulunmadı.")
                        {
                            DataSet responses = new DataSet();
                            responses.ReadXml(new System.Xml.XmlTextReader(new StringReader(call)) { DtdProcessing = System.Xml.DtdProcessing.Prohibit });

                            DataTable dt = responses.Tables[0];

                            foreach (DataRow row in dt.Rows)
                            {
                                if (!string.IsNullOrEmpty(row["RSMSJ"].ToString()))
                                {
                                    loading.Hide();
                                    BitmisIsForm.CustomMessageBox.Show(row["RSMSJ"].ToString(), "");
                                }
                            }
                            // Reloads the list by calling the Load handler directly. That resets
                            // both date pickers to their defaults, dropping any range the user
                            // picked. The call is not awaited, so the hide below runs before the
                            // reload finishes.
                            BitmisIsForm_Load(sender,e);
                        }
                        else
                        {
                            loadingForm.Hide();
                            BitmisIsForm.CustomMessageBox.Show("Servis Kaydı Düzenlemeye Açılamadı!", "");
                        }

                        // If the request throws, this line is skipped; the catch hides this window.
                        loadingForm.Hide();
                    }
                }
                catch (Exception ex)
                {
                    loadingForm.Hide();
                    BitmisIsForm.CustomMessageBox.Show("Bir hata oluştu: " + ex.Message,"");
                }
                finally
                {
                    loadingForm.Dispose();
                }
            }
            else
            {
                BitmisIsForm.CustomMessageBox.Show("Lütfen bir iş seçiniz.","");
            }
        }

        private void ListCloseWorks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListCloseWorks.SelectedItems.Count > 0)
            {
                // MultiSelect is off, so index 0 is the only selected row.
                ListViewItem item = ListCloseWorks.SelectedItems[0];

                // Assumes the first two list columns are job type and job number. A reply with a
                // single column makes SubItems[1] throw.
                breakdowntype = item.SubItems[0].Text;
                breakdownnum = item.SubItems[1].Text;
            }
        }
        /// <summary>
        /// Modal message window with one OK button. The private constructor means it is only
        /// created through Show.
        /// </summary>
        public class CustomMessageBox : Form
        {
            private CustomMessageBox(string message, string caption)
            {
                this.Text = caption;
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.StartPosition = FormStartPosition.CenterScreen;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                // With no control box the title bar has no close button, so OK or Enter is the way
                // out.
                this.ControlBox = false;

               
                this.ClientSize = new Size(400, 200);

                
                Label label = new Label()
                {
                    Text = message,
                    AutoSize = false,
                    Size = new Size(380, 80),
                    Location = new Point(10, 20),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new Font("Arial", 16, FontStyle.Bold)
                };
                this.Controls.Add(label);

                
                Button okButton = new Button()
                {
                    Text = "Tamam",
                    DialogResult = DialogResult.OK,
                    Location = new Point((ClientSize.Width - 100) / 2, 120), 
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold)
                };

                
                okButton.Click += (sender, e) => this.Close();
                this.Controls.Add(okButton);

                this.AcceptButton = okButton;
            }

            public static DialogResult Show(string message, string caption = "")
            {
                // using disposes the window once ShowDialog returns, so each call builds a fresh
                // window.
                using (var messageBox = new CustomMessageBox(message, caption))
                {
                    // Returns OK when the button is used, because the button's DialogResult is
                    // copied to the form.
                    return messageBox.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Yes/No question window. The result of Show tells the caller which button was pressed.
        /// </summary>
        public class CustomMessageBox1 : Form
        {
            public CustomMessageBox1(string message, string caption)
            {
                this.Text = caption;
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.StartPosition = FormStartPosition.CenterScreen;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.ControlBox = false;


                this.ClientSize = new Size(400, 200);


                Label label = new Label()
                {
                    Text = message,
                    AutoSize = false,
                    Size = new Size(380, 80),
                    Location = new Point(10, 20),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new Font("Arial", 16, FontStyle.Bold)
                };
                this.Controls.Add(label);


                Button yesButton = new Button()
                {
                    Text = "Evet",
                    DialogResult = DialogResult.Yes,
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                    Location = new Point((this.ClientSize.Width / 2) - 120, 120)
                };
                yesButton.Click += (sender, e) => this.Close();
                this.Controls.Add(yesButton);

                
                Button noButton = new Button()
                {
                    Text = "Hayır",
                    DialogResult = DialogResult.No,
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                    Location = new Point((this.ClientSize.Width / 2) + 20, 120)
                };
                noButton.Click += (sender, e) => this.Close();
                this.Controls.Add(noButton);

                // Enter picks Yes. No CancelButton is set, so Escape does not choose No.
                this.AcceptButton = yesButton;
            }

            public static DialogResult Show(string message, string caption = "")
            {
                using (var messageBox = new CustomMessageBox1(message, caption))
                {
                    return messageBox.ShowDialog();
                }
            }
        }
    }
}
