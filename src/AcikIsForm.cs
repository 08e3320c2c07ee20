/*
 * Lists the signed-in user's open service jobs and drives each job through its next step. On load,
 * AcikIsLoad sends a GETOPENWORKS command through Canias, parses the XML reply into a DataSet and
 * fills ListOpenWorks, coloring rows by status. Selecting a row copies its cells into the
 * read-only detail boxes, stores the job's type and number in ScBreakdownType and ScBreakdownNum,
 * and enables only the buttons that fit its status. The start and on-the-road buttons send
 * commands keyed by those two fields and then reload the list. The finish and old-jobs buttons
 * open child forms instead, and closing the finish form reloads the list.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using ObraTra;
namespace ZaltaLix
{
    public partial class AcikIsForm : Form
    {
        /// <summary>
        /// Credentials from the constructor, passed to every Canias call and every child form.
        /// </summary>
        private string sckullanici;
        private string scsifre;
        /// <summary>
        /// Job type and number of the current selection, set by the selection handler and by
        /// BitirBtn_Click, and read by the start, on-the-road and old-jobs actions.
        /// </summary>
        private string ScBreakdownType;
        private string ScBreakdownNum;
        Canias canias = new Canias();
        /// <summary>
        /// Shared loading form used only by AcikIsLoad; it is hidden and reused, not disposed, so
        /// repeated reloads need no new window.
        /// </summary>
        LoadingForm loading = new LoadingForm();

        /// <summary>
        /// Load fires only after the constructor returns, so the credentials are set before the
        /// first fetch.
        /// </summary>
        public AcikIsForm(string kullanici, string sifre)
        {
            InitializeComponent();
            sckullanici = kullanici;
            scsifre = sifre;
        }
        /// <summary>
        /// Rebuilds the list from scratch: one column per table column, with column 0 as the item
        /// text and the rest as subitems. As a result SubItems[i] matches table column i. For
        /// example, a 20-column table gives items whose SubItems[19] is column 19, which the
        /// coloring and the selection handler both rely on.
        /// </summary>
        private void ListView(ListView listView, DataView dataView)
        {
            // BeginUpdate/EndUpdate stop a repaint for every added row and column.
            listView.BeginUpdate();
            listView.Items.Clear();
            listView.Columns.Clear();
            foreach (DataColumn dc in dataView.Table.Columns)
            {
                listView.Columns.Add(dc.ColumnName);
            }
            foreach (DataRowView dv in dataView)
            {
                DataRow dr = dv.Row;
                ListViewItem lv = new ListViewItem(dr[0]?.ToString());
                for (int i = 1; i < dataView.Table.Columns.Count; i++)
                {
                    lv.SubItems.Add(dr[i]?.ToString());
                }
                // Column 5 holds the status text and column 19 a timestamp string compared
                // verbatim. An "AÇIK" row whose timestamp equals the literal turns yellow, and any
                // other "AÇIK" row turns sea green. "BAŞLANDI" rows turn green, and rows with any
                // other status keep the default color. The selection handler repeats these same
                // tests, so the two must stay in sync.
                if (dr[5].ToString() == "AÇIK")
                    if (dr[19].ToString() == "01.01.1975 00:00:00")
                    {
                        lv.BackColor = Color.LightYellow;
                    }
                    else
                    {
                        lv.BackColor = Color.LightSeaGreen;
                    }
                else if (dr[5].ToString() == "BAŞLANDI")
                    lv.BackColor = Color.LightGreen;
                listView.Items.Add(lv);
            }

            foreach (ColumnHeader c in listView.Columns)
            {
                // These columns are hidden by giving them zero width. Their data stays in the
                // subitems, and the selection handler still reads it from there.
                if (c.Text == "DISPLAY" || c.Text == "GENDER" || c.Text == "HMOBILE" || c.Text == "EMAIL" || c.Text == "STEXT")
                {
                    c.Width = 0;
                }
                else
                {
                    // Visible columns are sized to their header text, not to their cell contents.
                    c.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                }

            }
            listView.EndUpdate();
        }
        /// <summary>
        /// Being async void, this method cannot be awaited by callers, so it catches every
        /// exception itself and shows it in a message box.
        /// </summary>
        public async void AcikIsLoad()
        {
            try
            {
                loading.TopMost = true;
                loading.Show();
                // The command is a PARAM element in the form "GETOPENWORKS@company#user", built by
                // plain string concatenation.
                string sendaction = "<PARAMETERS><PARAM>GETOPENWORKS@" + canias.SCompany + "#" + sckullanici + "</PARAM></PARAMETERS>";
                var call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                // Canias signals failure or an empty result with these two exact strings, and any
                // other reply is treated as XML.
                if (call != "HATA" && call != "Liste bulunmadı.")
                {
                    DataSet ds = new DataSet();
                    // With XmlResolver set to null, the reader resolves no external resources
                    // named in the reply. If the reply holds no table, Tables[0] throws and the
                    // catch reports it.
                    ds.ReadXml(new XmlTextReader(new StringReader(call)) { XmlResolver = null });
                    DataTable dt = ds.Tables[0];
                    DataView dv = new DataView(dt);
                    ListView(ListOpenWorks, dv);
                }
                else
                {
                    loading.Hide();
                    // The loading form is hidden before the modal box, so it does not stay on top
                    // of the message. The second Hide after this branch has no further effect.
                    // Jobs listed before (the last one was just finished) are no longer open.
                    ListOpenWorks.Items.Clear();
                    CustomMessageBox.Show("Açık İş Bulunamadı", "");
                }
                loading.Hide();
            }
            catch (Exception ex)
            {
                loading.Hide();
                CustomMessageBox.Show(ex.Message, "");
            }
        }
        public void AcikIsForm_Load(object sender, EventArgs e)
        {
            AcikIsLoad();
        }
        /// <summary>
        /// The command "GETSTARTWORK@company#type#number" uses the fields set when the row was
        /// selected. Every row of the reply that has a non-empty RSMSJ value is shown as its own
        /// modal message before the list reloads.
        /// </summary>
        private async void BaslaBtn_Click(object sender, EventArgs e)
        {
            if (ListOpenWorks.SelectedItems.Count > 0)
            {
                // A local loading form is created per click, and the finally block disposes it on
                // every path.
                LoadingForm loadingform = new LoadingForm();
                try
                {
                    loadingform.Show();
                    string sendaction = "<PARAMETERS><PARAM>GETSTARTWORK@" + canias.SCompany + "#" + ScBreakdownType + "#" + ScBreakdownNum + "</PARAM></PARAMETERS>";
                    var call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                    if (call != "HATA" && call != "Liste bulunmadı.")
                    {
                        DataSet ds = new DataSet();
                        ds.ReadXml(new XmlTextReader(new StringReader(call)) { XmlResolver = null });
                        DataTable dt = ds.Tables[0];
                        foreach (DataRow dr in dt.Rows)
                        {
                            if ((dr["RSMSJ"] != DBNull.Value && !string.IsNullOrEmpty(dr["RSMSJ"].ToString())))
                            {
                                CustomMessageBox.Show(dr["RSMSJ"].ToString(), "");

                            }
                        }
                        // The reload is not awaited, so this handler hides its own loading form
                        // while the reload, with its shared loading form, is still running.
                        AcikIsForm_Load(sender, e);
                    }
                    else
                    {
                        loadingform.Hide();
                        CustomMessageBox.Show("İş Başlatılamadı!", "");
                    }
                    loadingform.Hide();
                }
                catch (Exception ex)
                {
                    loadingform.Hide();
                    CustomMessageBox.Show("Bir hata oluştu: " + ex.Message, "");
                }
                finally
                {
                    loadingform.Dispose();
                }
            }
            else
            {
                CustomMessageBox.Show("Lütfen bir iş seçiniz.", "");
            }
        }

        /// <summary>
        /// Opens the old-jobs form for the selected job without waiting for it; the job type and
        /// number come from the fields set when the selection changed.
        /// </summary>
        private void EskiIsBtn_Click(object sender, EventArgs e)
        {
            if (ListOpenWorks.SelectedItems.Count > 0)
            {
                try
                {
                    EskiIsForm eskiisform = new EskiIsForm(sckullanici, scsifre, ScBreakdownType, ScBreakdownNum);
                    eskiisform.Show();
                }
                catch (Exception ex)
                {
                    CustomMessageBox.Show("Bir hata oluştu: " + ex.Message, "");
                }
            }
            else
            {
                CustomMessageBox.Show("Lütfen bir iş seçiniz.", "");
            }
        }

        /// <summary>
        /// Reads the type and number again from the selected row instead of trusting the fields,
        /// and pre-fills the contact name in the finish form. The list reloads only when that form
        /// closes, because the finish itself happens there.
        /// </summary>
        private void BitirBtn_Click(object sender, EventArgs e)
        {
            if (ListOpenWorks.SelectedItems.Count > 0)
            {
                try
                {
                    ListViewItem item = ListOpenWorks.SelectedItems[0];
                    ScBreakdownType = item.SubItems[6].Text;
                    ScBreakdownNum = item.SubItems[7].Text;
                    BitirForm bitirform = new BitirForm(sckullanici, scsifre, ScBreakdownType, ScBreakdownNum);
                    bitirform.FirmaGorevliTxt.Text = txtIsim.Text;

                    // Kapanma olayına bir lambda ifadeyi bağla
                    bitirform.FormClosed += (s, args) =>
                    {
                        AcikIsLoad();
                    };


                    bitirform.Show();
                }
                catch (Exception ex)
                {
                    CustomMessageBox.Show("Bir hata oluştu: " + ex.Message, "");
                }
            }
            else
            {
                CustomMessageBox.Show("Lütfen bir iş seçiniz.", "");
            }
        }


        /// <summary>
        /// This also fires when the selection is cleared; the count check then skips everything, so
        /// the boxes and buttons keep their last values.
        /// </summary>
        private void ListOpenWorks_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListOpenWorks.SelectedItems.Count > 0)
            {
                ListViewItem selectedItem = ListOpenWorks.SelectedItems[0];
                // Uses the same column-index layout as the ListView method: 11 for the
                // institution, 12 for the address, 9 for the description, 13 for the phone, and 0,
                // 4, 2 and 3 for the contact's name, title, phone and e-mail.
                txtGrcCustomer.Text = selectedItem.SubItems[11].Text;
                txtAdres.Text = selectedItem.SubItems[12].Text;
                txtAciklama.Text = selectedItem.SubItems[9].Text;
                txtTel.Text = selectedItem.SubItems[13].Text;
                txtIsim.Text = selectedItem.SubItems[0].Text;
                txtUnvan.Text = selectedItem.SubItems[4].Text;
                txtTelNoIlgili.Text = selectedItem.SubItems[2].Text;
                txtEposta.Text = selectedItem.SubItems[3].Text;
                ScBreakdownType = selectedItem.SubItems[6].Text;
                ScBreakdownNum = selectedItem.SubItems[7].Text;

                // An "AÇIK" job whose column 19 differs from the literal may only be started. An
                // "AÇIK" job whose column 19 matches it may only be set on the road. A "BAŞLANDI"
                // job may only be finished. Rows with any other status leave the buttons as they
                // were.
                if (selectedItem.SubItems[5].Text == "AÇIK" && selectedItem.SubItems[19].Text != "01.01.1975 00:00:00")
                {
                    YolaCikBtn.Enabled = false;
                    BaslaBtn.Enabled = true;
                    BitirBtn.Enabled = false;
                }
                else if (selectedItem.SubItems[5].Text == "AÇIK" && selectedItem.SubItems[19].Text == "01.01.1975 00:00:00")
                {
                    YolaCikBtn.Enabled = true;
                    BaslaBtn.Enabled = false;
                    BitirBtn.Enabled = false;
                }
                else if (selectedItem.SubItems[5].Text == "BAŞLANDI")
                {
                    BaslaBtn.Enabled = false;
                    YolaCikBtn.Enabled = false;
                    BitirBtn.Enabled = true;

                }
            }
        }

        /// <summary>
        /// Same flow as BaslaBtn_Click, but it sends "GETOUTWORK@company#type#number" and reports a
        /// different failure text.
        /// </summary>
        private async void YolaCikBtn_Click(object sender, EventArgs e)
        {
            if (ListOpenWorks.SelectedItems.Count > 0)
            {
                LoadingForm loadingform = new LoadingForm();
                try
                {
                    loadingform.Show();
                    string sendaction = "<PARAMETERS><PARAM>GETOUTWORK@" + canias.SCompany + "#" + ScBreakdownType + "#" + ScBreakdownNum + "</PARAM></PARAMETERS>";
                    var call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                    if (call != "HATA" && call != "Liste bulunmadı.")
                    {
                        DataSet ds = new DataSet();
                        ds.ReadXml(new XmlTextReader(new StringReader(call)) { XmlResolver = null });
                        DataTable dt = ds.Tables[0];
                        foreach (DataRow dr in dt.Rows)
                        {
                            if ((dr["RSMSJ"] != DBNull.Value && !string.IsNullOrEmpty(dr["RSMSJ"].ToString())))
                            {
                                CustomMessageBox.Show(dr["RSMSJ"].ToString(), "");
                            }
                        }
                        AcikIsForm_Load(this, EventArgs.Empty);
                    }
                    else
                    {
                        loadingform.Hide();
                        CustomMessageBox.Show("Yola Çıkış Kaydedilemedi!", "");
                    }
                    loadingform.Hide();
                }
                catch (Exception ex)
                {
                    loadingform.Hide();
                    CustomMessageBox.Show("Bir hata oluştu: " + ex.Message, "");
                }
                finally
                {
                    loadingform.Dispose();
                }
            }
            else
            {
                CustomMessageBox.Show("Lütfen bir iş seçiniz.", "");
            }
        }
        /// <summary>
        /// Fixed 400×200 modal dialog with one OK button. The constructor is private, so the dialog
        /// is created only through Show.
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
                this.ControlBox = false;
                ClientSize = new Size(400, 200);

                Label label = new Label()
                {
                    Text = message,
                    AutoSize = false,
                    Size = new Size(380, 80),
                    Location = new Point(10, 20),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new Font("Arial", 16, FontStyle.Bold)
                };
                Controls.Add(label);

                // The x position is (400 - 100) / 2 = 150, which centers the 100-wide button.
                Button okButton = new Button()
                {
                    Text = "Tamam",
                    DialogResult = DialogResult.OK,
                    Location = new Point((ClientSize.Width - 100) / 2, 120),
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                };
                okButton.Click += (sender, e) => this.Close();
                Controls.Add(okButton);
                AcceptButton = okButton;
            }

            /// <summary>
            /// ShowDialog blocks until the button closes the form, and the using block then
            /// disposes the form. The result is OK.
            /// </summary>
            public static DialogResult Show(string message, string caption = "")
            {
                using (var msgBox = new CustomMessageBox(message, caption))
                {
                    return msgBox.ShowDialog();
                }
            }
        }
        /// <summary>
        /// Yes/No variant of the dialog. Its Show returns DialogResult.Yes or DialogResult.No
        /// according to which button closed it.
        /// </summary>
        public class CustomMessageBox1 : Form
        {
            public CustomMessageBox1(string message, string caption)
            {
                this.Text = caption;
                FormBorderStyle = FormBorderStyle.FixedDialog;
                StartPosition = FormStartPosition.CenterScreen;
                MaximizeBox = false;
                MinimizeBox = false;
                ControlBox = false;
                ClientSize = new Size(400, 200);

                Label label = new Label()
                {
                    Text = message,
                    AutoSize = false,
                    Size = new Size(380, 80),
                    Location = new Point(10, 20),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new Font("Arial", 16, FontStyle.Bold)
                };
                Controls.Add(label);

                // The yes button sits at x = 200 - 120 = 80 and the no button at x = 220. Each is
                // 100 wide, which leaves a 40-pixel gap centered on the midline.
                Button yesButton = new Button()
                {
                    Text = "Evet",
                    DialogResult = DialogResult.Yes,
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                    Location = new Point(ClientSize.Width / 2 - 120, 120),
                };
                yesButton.Click += (sender, e) => this.Close();
                Controls.Add(yesButton);

                Button noButton = new Button()
                {
                    Text = "Hayır",
                    DialogResult = DialogResult.No,
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                    Location = new Point(ClientSize.Width / 2 + 20, 120),
                };
                noButton.Click += (sender, e) => this.Close();
                Controls.Add(noButton);

                // Enter picks Yes, because yesButton is the accept button.
                AcceptButton = yesButton;
            }

            public static DialogResult Show(string message, string caption = "")
            {
                using (var msgBox = new CustomMessageBox1(message, caption))
                {
                    return msgBox.ShowDialog();
                }
            }
        }
    }
}
