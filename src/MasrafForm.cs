/*
 * Shows a master list of forms for the user name passed to the constructor, plus a detail list for
 * the selected row, and gets both through one Canias object using the stored credentials. Load
 * requests the master list. Selecting a row stores its form number in formnum and requests that
 * form's detail. Delete sends formnum and draws the reply as the new master list. Each request is
 * an XML PARAMETERS string, and each reply is parsed into a DataSet, shown by the ListView helper,
 * and wrapped by showing and hiding the shared loading window. GetForm requests a document and
 * opens each Base64 file in the reply as a temporary PDF.
 */
using System;
using System.Security;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace ZaltaLix
{
    public partial class MasrafForm : Form
    {
        /// <summary>
        /// Credentials captured once in the constructor and passed unchanged to every CaniasAction
        /// call made by this form.
        /// </summary>
        string sckullanici;
        string scsifre;
        Canias canias = new Canias();
        /// <summary>
        /// One loading window is shared by all requests. Overlapping requests hide it as soon as
        /// the first one finishes.
        /// </summary>
        ObraTra.LoadingForm loading = new ObraTra.LoadingForm();
        /// <summary>
        /// Points to the most recently constructed MasrafForm, because each constructor overwrites
        /// it.
        /// </summary>
        public static MasrafForm Instance;
        public MasrafForm(string kullanici,string sifre)
        {
            InitializeComponent();
            sckullanici = kullanici;
            scsifre = sifre;
            Instance = this;
        }
        /// <summary>
        /// Rebuilds a list view from a DataView, taking columns from the underlying table's column
        /// order and rows from the view's order. BeginUpdate/EndUpdate stop repainting while items
        /// are added, and existing items and columns are removed first, so each call fully replaces
        /// the previous contents.
        /// </summary>
        private void ListView(ListView listView, DataView dataView)
        {
            listView.BeginUpdate();
            listView.Items.Clear();
            listView.Columns.Clear();
            foreach (DataColumn col in dataView.Table.Columns)
            {
                listView.Columns.Add(col.ColumnName);
            }
            foreach (DataRowView rowView in dataView)
            {
                DataRow row = rowView.Row;
                // Column 0 becomes the item text and the remaining columns become subitems, so
                // list columns line up with table columns. A DBNull cell renders as empty text.
                ListViewItem item = new ListViewItem(row[0]?.ToString());
                for (int i = 1; i < dataView.Table.Columns.Count; i++)
                {
                    item.SubItems.Add(row[i]?.ToString());
                }
                // A row whose first column equals this exact literal is greyed. The comparison is
                // ordinal and case-sensitive, so any other spelling keeps the default colour.
                if (row[0].ToString() == "BİTTİ")
                {
                    item.BackColor = Color.LightGray;
                }
                listView.Items.Add(item);
            }
            foreach (ColumnHeader column in listView.Columns)
            {
                // Widths are fitted to the header text, so long cell values can be clipped.
                column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
            }
            listView.EndUpdate();
        }
        /// <summary>
        /// Null until a row is first selected. If it is interpolated while null, it becomes an
        /// empty string.
        /// </summary>
        string formnum;
        public async void GetForm(string bdtype,string bdnum,string montajyeri,string firmagorevli,string firmagorevliimza,string kurumgorevli,string kurumgorevliimza,string kurumyetkili,string kurumyetkiliimza,string ekran)
        {
            try
            {
                loading.TopMost = true;
                loading.Show();
                // Request fields are joined by '#' after 'GETFORM@company'. The four free-text
                // fields go through SecurityElement.Escape, so characters such as < and & become
                // entities and cannot close the PARAM element early.
                string sendaction = $"<PARAMETERS><PARAM>GETFORM@{canias.SCompany}#{bdtype}#{bdnum}#{SecurityElement.Escape(montajyeri)}#{SecurityElement.Escape(firmagorevli)}#{firmagorevliimza}#{SecurityElement.Escape(kurumgorevli)}#{kurumgorevliimza}#{SecurityElement.Escape(kurumyetkili)}#{kurumyetkiliimza}#{ekran}</PARAM></PARAMETERS>";
                string call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                // Either of these two exact sentinel replies counts as failure. Any other reply is
                // treated as XML.
                if (call != "HATA" && call != "Liste bulunmadı.")
                {
                    DataSet dataSet = new DataSet();
                    // DTD processing is prohibited, so a reply containing a DTD throws an
                    // XmlException, and the catch below turns it into a message box. A reply with
                    // no elements yields no Tables[0] and is caught the same way.
                    dataSet.ReadXml(new XmlTextReader(new StringReader(call)) { DtdProcessing = DtdProcessing.Prohibit });
                    DataTable dataTable = dataSet.Tables[0];
                    foreach (DataRow row in dataTable.Rows)
                    {
                        // Each row can carry both a message and a file. The message is shown
                        // modally first, so the PDF opens only after the user closes it.
                        if (!string.IsNullOrEmpty(row["RSMSJ"].ToString()))
                        {
                            loading.Hide();
                            CustomMessageBox.Show(row["RSMSJ"].ToString(), "");
                        }
                        if (!string.IsNullOrEmpty(row["BASE64"].ToString()))
                        {
                            string base64 = row["BASE64"].ToString();
                            // Invalid Base64 throws a FormatException here, which is caught below.
                            // Each file is written under a new GUID name in the temp folder, so
                            // repeated calls never overwrite earlier files.
                            byte[] pdfBytes = Convert.FromBase64String(base64);
                            string tempFilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString()+".pdf");
                            File.WriteAllBytes(tempFilePath, pdfBytes);
                            System.Diagnostics.ProcessStartInfo psi = new System.Diagnostics.ProcessStartInfo
                            {
                                FileName = tempFilePath,
                                UseShellExecute = true
                            };
                            // UseShellExecute hands the file to the system's handler for .pdf.
                            // Process.Start can return null when no new process is created, so the
                            // null-conditional Dispose covers that case.
                            System.Diagnostics.Process.Start(psi)?.Dispose();
                        }
                    }
                        
                }
                else
                {
                    loading.Hide();
                    CustomMessageBox.Show("Form Alınırken Bir Hata Oluştu", "");
                }
                loading.Hide();
            }
            catch (Exception hata)
            {
                loading.Hide();
                CustomMessageBox.Show(hata.Message, "");
            }
        }
        private void EkleBtn_Click(object sender, EventArgs e)
        {
            // The new form opens non-modally with the same credentials. This list is not refreshed
            // when it closes.
            YeniMasrafForm yeniMasrafForm = new YeniMasrafForm(sckullanici, scsifre);
            yeniMasrafForm.Show();
        }
        /// <summary>
        /// async void event handler: after the await, execution continues on the UI thread, so the
        /// lists can be filled directly. The finally hides the loading window on every path.
        /// </summary>
        public async void MasrafForm_Load(object sender, EventArgs e)
        {
            try
            {
                loading.TopMost = true;
                loading.Show();
                // Only the company and the user name are sent, so the server decides which forms
                // belong to this user.
                string sendaction = $"<PARAMETERS><PARAM>GETMASRAFLIST@{canias.SCompany}#{sckullanici}</PARAM></PARAMETERS>";
                string call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                if (call != "HATA" && call != "Liste bulunmadı.")
                {
                    DataSet dataSet = new DataSet();
                    dataSet.ReadXml(new XmlTextReader(new StringReader(call)) { DtdProcessing = DtdProcessing.Prohibit });
                    DataTable dataTable = dataSet.Tables[0]; 
                    
                    DataView dataView = new DataView(dataTable);
                    ListView(ListMasraf, dataView);
                }
                else
                {
                    loading.Hide();
                    // Clear removes columns as well as items, leaving an empty list with no
                    // headers.
                    ListMasraf.Clear();
                }
            }
            catch (Exception hata)
            {
                loading.Hide();
                CustomMessageBox.Show(hata.Message, "");
            }
            finally
            {
                loading.Hide();
            }
        }
        private async void SilBtn_Click(object sender, EventArgs e)
        {
            // Only the form selected now is deleted, not the last one selected before.
            if (ListMasraf.SelectedItems.Count == 0)
            {
                CustomMessageBox.Show("Lütfen Listeden Bir Kayıt Seçiniz!", "");
                return;
            }
            // The prompt's Yes or No result is stored in the form's DialogResult property and then
            // tested.
            DialogResult = CustomMessageBox1.Show("Masraf Formunu Silmek İstediğinize Emin Misiniz?", "");
            if (DialogResult == DialogResult.Yes)
            {
                try
                {
                    loading.TopMost = true;
                    loading.Show();
                    // formnum is the selected row's, set by the selection handler.
                    string sendaction = $"<PARAMETERS><PARAM>DELETEMASRAF@{canias.SCompany}#{formnum}</PARAM></PARAMETERS>";
                    string call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                    // The reply to the delete request is read as the refreshed master list, and it
                    // replaces ListMasraf.
                    if (call != "HATA" && call != "Liste bulunmadı.")
                    {
                        DataSet dataSet = new DataSet();
                        dataSet.ReadXml(new XmlTextReader(new StringReader(call)) { DtdProcessing = DtdProcessing.Prohibit });
                        DataTable dataTable = dataSet.Tables[0];
                        
                        DataView dataView = new DataView(dataTable);
                        ListView(ListMasraf, dataView);
                        // The detail list is emptied because it belonged to the form that was just
                        // deleted.
                        ListMasrafDetay.Items.Clear();
                    }
                    else
                    {
                        loading.Hide();
                        CustomMessageBox.Show("Personel Masraf Formu Detayı Bulunamadı", "");
                        ListMasraf.Clear();
                    }
                }
                catch (Exception hata)
                {

                    loading.Hide();
                    CustomMessageBox.Show(hata.Message, "");
                }
                finally
                {
                    loading.Hide();
                }
            }
        }
        /// <summary>
        /// The framework also raises this event when the selection is removed, in which case the
        /// count is zero and both blocks are skipped.
        /// </summary>
        private async void ListMasraf_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListMasraf.SelectedItems.Count > 0)
            {
                ListViewItem selectedItem = ListMasraf.SelectedItems[0];
                // The form number is taken from the second column of the selected row, so the
                // master list must keep that column in second place. It stays set when the
                // selection is later cleared, but deletion needs a row selected.
                formnum = selectedItem.SubItems[1].Text;
            }
            if (ListMasraf.SelectedItems.Count > 0)
            {
                try
                {
                    loading.TopMost = true;
                    loading.Show();                
                    // Only the company and formnum are sent. The reply's table becomes the detail
                    // list's columns and rows.
                    string sendaction = $"<PARAMETERS><PARAM>GETMASRAFDETAY@{canias.SCompany}#{formnum}</PARAM></PARAMETERS>";
                    string call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                    if (call != "HATA" && call != "Liste bulunmadı.")
                        {   
                            DataSet dataSet = new DataSet();
                            dataSet.ReadXml(new XmlTextReader(new StringReader(call)) { DtdProcessing = DtdProcessing.Prohibit });
                            DataTable dataTable = dataSet.Tables[0];
                            
                            DataView dataView = new DataView(dataTable);
                            ListView(ListMasrafDetay, dataView);
                        }
                        else
                        {
                            loading.Hide();
                            CustomMessageBox.Show("Personel Masraf Formu Detayı Bulunamadı", "");
                            ListMasraf.Clear();
                        }
                }
                catch (Exception hata)
                {

                    loading.Hide();
                    CustomMessageBox.Show(hata.Message, "");
                }
                finally
                {
                    loading.Hide();
                }
            }
        }
        /// <summary>
        /// Modal one-button message dialog. The constructor is private, so it can only be reached
        /// through the static Show method.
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
                // With no control box the window has no close button, so the Tamam button, or
                // Enter through AcceptButton, is the only way to close it.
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
                Button portraitButton = new Button()
                {
                    Text = "Tamam",
                    DialogResult = DialogResult.OK,
                    Location = new Point((ClientSize.Width - 100) / 2, 120),
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                };
                portraitButton.Click += (sender, e) => Close();
                this.Controls.Add(portraitButton);
                this.AcceptButton = portraitButton;
            }

            public static DialogResult Show(string message, string caption = "")
            {
                // ShowDialog blocks until the dialog closes and returns OK from the button's
                // DialogResult. The using statement disposes the dialog afterwards.
                using (CustomMessageBox msgBox = new CustomMessageBox(message, caption))
                {
                    return msgBox.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Modal two-button confirmation. The result is Yes or No, depending on which button closes
        /// the dialog.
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
                Button yes = new Button()
                {
                    Text = "Evet",
                    DialogResult = DialogResult.Yes,
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                    Location = new Point(this.ClientSize.Width / 2 - 120, 120)
                };
                yes.Click += (sender, e) => Close();
                this.Controls.Add(yes);
                Button no = new Button()
                {
                    Text = "Hayır",
                    DialogResult = DialogResult.No,
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                    Location = new Point(this.ClientSize.Width / 2 + 20, 120)
                };
                no.Click += (sender, e) => Close();
                this.Controls.Add(no);
                // Enter chooses Yes. No CancelButton is set, so only a click on Hayır returns No.
                this.AcceptButton = yes;
            }
            public static DialogResult Show(string message, string caption = "")
            {
                using (CustomMessageBox1 msgBox = new CustomMessageBox1(message, caption))
                {
                    return msgBox.ShowDialog();
                }
            }
        }
    }
}
