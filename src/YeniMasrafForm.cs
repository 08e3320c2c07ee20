/*
 * Lets a user enter several personal expense rows in a grid and send them in one request. On load,
 * the form asks canias.CaniasAction for the expense types with a GETMASRAF parameter, fills the
 * Tip combo column from the '#'-separated list and adds a starter row; the add and delete buttons
 * then change the rows. Saving checks the required cells and turns the grid into XML with
 * GetGridViewXml. It rewrites that XML to travel inside a PARAM element, sends it with SETMASRAF,
 * and on an accepted answer closes the form and reloads MasrafForm. Both calls use the stored user
 * name and password, and one loading window is shown and hidden around each.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Security;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;
using System.Xml.Linq;

namespace ZaltaLix
{
    public partial class YeniMasrafForm : Form
    {
        /// <summary>
        /// User name and password from the constructor, passed unchanged to every CaniasAction call
        /// this form makes.
        /// </summary>
        private string sckullanici;
        private string scsifre;
        /// <summary>
        /// Points at the most recently constructed form; each constructor overwrites it.
        /// </summary>
        public static YeniMasrafForm Instance;
        /// <summary>
        /// Expense types from the last row of the GETMASRAF answer; stays null until a load reads a
        /// row, then becomes the Tip column's data source.
        /// </summary>
        private string[] masraftipi;
        private Canias canias = new Canias();
        public int modi = 0;
        /// <summary>
        /// One loading window reused by both load and save. Each path hides it before showing a
        /// message, since it is set TopMost and would otherwise sit over the dialog; finally hides
        /// it again.
        /// </summary>
        ObraTra.LoadingForm loading = new ObraTra.LoadingForm();

        public YeniMasrafForm(string kullanici, string sifre)
        {
            InitializeComponent();
            sckullanici = kullanici;
            scsifre = sifre;
            Instance = this;
        }

        private void CikisBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private string GetGridViewXml()
        {
            // Each grid row becomes one Masraf element with a child per column, named after the
            // column and in column order; null cells become empty text. For Tip, text containing a
            // dash keeps only the trimmed part before the first dash, e.g. "K01 - Yol" gives
            // <Tip>K01</Tip>. With no rows the result is "<Masraflar />".
            XElement elements = new XElement("Masraflar",
                from row in GridMasraf.Rows.Cast<DataGridViewRow>()
                select new XElement("Masraf",
                    from column in GridMasraf.Columns.Cast<DataGridViewColumn>()
                    let columnName = column.Name
                    let value = row.Cells[columnName].Value?.ToString() ?? ""
                    select new XElement(columnName,
                    (columnName == "Tip" && value.Contains("-")) ? value.Split('-')[0].Trim() : value)
                    ));
            return elements.ToString();
        }
        private async void YeniMasrafForm_Load(object sender, EventArgs e)
        {
            DataGridViewComboBoxColumn comboMasrafTipi = (DataGridViewComboBoxColumn)GridMasraf.Columns["Tip"];
            try
            {
                loading.TopMost = true;
                loading.Show();
                string sendaction = "<PARAMETERS>" +
                    "<PARAM>GETMASRAF@" + canias.SCompany + "</PARAM>" +
                "</PARAMETERS>";
                // The await resumes on the UI thread, so the grid can be changed below; "HATA" and
                // "Liste bulunmadı." are the two answers treated as failure.
                string call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                if (call!="HATA" && call!= "Liste bulunmadı.")
                {
                    DataSet ds = new DataSet();
                    // The answer is read as XML and only its first table is used; a reply that is
                    // not XML throws and lands in the catch, which shows the exception message.
                    ds.ReadXml(new XmlTextReader(new StringReader(call)));
                    DataTable dt = ds.Tables[0];
                    foreach (DataRow row in dt.Rows)
                    {
                        // A non-empty RSMSJ column carries a message for the user; it is shown,
                        // but the row's MASRAF list is still read afterward.
                        if (row["RSMSJ"].ToString()!="" || !String.IsNullOrEmpty(row["RSMSJ"].ToString()))
                        {
                            loading.Hide();
                            CustomMessageBox.Show(row["RSMSJ"].ToString());
                        }
                        string tip = row["MASRAF"].ToString();
                        // Types are '#'-separated with empty pieces dropped, e.g. "A#B##C#" gives
                        // A, B, C. Each row overwrites the array, so the last row decides the
                        // list.
                        masraftipi = tip.Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                    }
                    // Nine values fill the nine columns in order: today's date as dd.MM.yyyy goes
                    // to FisTarihi and "TL" to ParaBirimi, the rest start empty.
                    GridMasraf.Rows.Add("", "", "", DateTime.Now.ToString("dd.MM.yyyy"), "", "", "TL", "", "" );
                    // The list applies to every Tip cell, including rows added later by the add
                    // button.
                    comboMasrafTipi.DataSource = masraftipi;
                    // Focus starts on the payment method cell of the first row.
                    GridMasraf.CurrentCell = GridMasraf.Rows[0].Cells["OdemeSekli"];
                }
                else
                {
                    loading.Hide();
                    CustomMessageBox.Show("Bitmiş İş Bulunamadı");
                }

            }
            catch (Exception Hata)
            {
                loading.Hide();
                CustomMessageBox.Show(Hata.Message);
            }
            finally { loading.Hide(); }
        }

        private void BtnEkle_Click(object sender, EventArgs e)
        {

            // Same starter values as the row added on load, so each new row also gets today's date
            // and TL.
            GridMasraf.Rows.Add("", "", "", DateTime.Now.ToString("dd.MM.yyyy"), "", "", "TL", "", "");
        }

        private void BtnSil_Click(object sender, EventArgs e)
        {
            // With the grid in FullRowSelect mode, clicking a cell selects its whole row, so
            // SelectedRows holds the rows the user picked.
            if (GridMasraf.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow row in GridMasraf.SelectedRows)
                {
                    GridMasraf.Rows.Remove(row);
                }
            }
            else
            {
                CustomMessageBox.Show("Lütfen silmek için bir satır seçin.", "Uyarı");
            }
        }

        private async void KaydetBtn_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow Grow in GridMasraf.Rows)
            {
                // A cell counts as filled only when it is non-null and has non-blank text;
                // FisCarisi, FisNumarasi, FisTarihi, OdemeSekli and Banka are not checked.
                bool TipDolu = Grow.Cells["Tip"].Value != null && !string.IsNullOrWhiteSpace(Grow.Cells["Tip"].Value.ToString().Trim());
                bool AciklamaDolu = Grow.Cells["Aciklama"].Value != null && !string.IsNullOrWhiteSpace(Grow.Cells["Aciklama"].Value.ToString().Trim());
                bool TutarDolu = Grow.Cells["Tutar"].Value != null && !string.IsNullOrWhiteSpace(Grow.Cells["Tutar"].Value.ToString().Trim());
                // The first row missing Tip, Aciklama or Tutar stops the whole save before
                // anything is sent; an empty grid passes and sends an empty Masraflar element.
                if (TipDolu == false || AciklamaDolu == false || TutarDolu == false)
                {
                    CustomMessageBox.Show("Lütfen Zorunlu Alanları Doldurunuz");
                    return;
                }
            }
            try
            {
                loading.TopMost = true;
                loading.Show();
                string tablo = GetGridViewXml();
                tablo = tablo.Replace("\r\n", "");
                tablo = tablo.Replace("   ", "");
                // Angle brackets become $ and % so the table travels as plain text inside PARAM,
                // e.g. "<Tip>K01</Tip>" becomes "$Tip%K01$/Tip%".
                tablo = tablo.Replace("<", "$").Replace(">", "%");
                // The request itself is XML, so the table's own escapes ("&amp;") are escaped once
                // more and reach the receiver as they were written.
                tablo = SecurityElement.Escape(tablo);
                // The company and the flattened table are joined with '#' after the SETMASRAF@
                // prefix.
                string sendaction = "<PARAMETERS>" +
                    "<PARAM>SETMASRAF@" + canias.SCompany + "#" + tablo + "</PARAM>" +
                "</PARAMETERS>";
                string call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                // Unlike the load call, an empty answer also counts as failure here.
                if (call != "HATA" && call!= "Liste bulunmadı." && call!= "") 
                {
                    DataSet ds = new DataSet();
                    ds.ReadXml(new XmlTextReader(new StringReader(call)));
                    DataTable dt = ds.Tables[0];
                    foreach (DataRow row in dt.Rows)
                    {
                        // Every non-empty RSMSJ is shown in turn, and the form still closes
                        // afterward whatever the messages say.
                        if (String.IsNullOrEmpty(row["RSMSJ"].ToString()) == false)
                        {
                            loading.Hide();
                            CustomMessageBox.Show(row["RSMSJ"].ToString());
                        }
                    }
                    this.Close();
                    // Runs after Close, through the static MasrafForm.Instance, so that form must
                    // exist; an exception here is caught below and shown in full.
                    MasrafForm.Instance.MasrafForm_Load(sender, EventArgs.Empty);
                }
                else
                {
                    loading.Hide();
                    CustomMessageBox.Show("Kayıt Yapılamadı!");
                }

            }
            catch (Exception Hata)
            {
                loading.Hide();
                // ToString shows the exception type and stack trace, not just the message as the
                // load handler does.
                CustomMessageBox.Show(Hata.ToString());

            }
            finally
            {
                // Runs after every send. The form closes and MasrafForm's list reloads only once
                // the ERP has answered the save; after a failure the rows stay for another try.
                loading.Hide();
            }
        }
        public class KeyboardHelper
        {
            /// <summary>
            /// Ends every running ETCTabTip or TabTip process before starting ETCTabTip.exe, so
            /// each call launches a fresh copy.
            /// </summary>
            public static void StartOnScreenKeyboard()
            {
                // Ekran klavyesi işlemlerini kapat
                Process[] processes = Process.GetProcesses();
                foreach (Process process in processes.Where(process => process.ProcessName == "ETCTabTip" || process.ProcessName == "TabTip"))
                {
                    try { process.Kill(); }
                    catch (InvalidOperationException) { } // already exited
                    catch (System.ComponentModel.Win32Exception) { } // not ours to end
                }
                try
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo
                    {
                        FileName = "ETCTabTip.exe", // Ekran klavyesi dosya adı
                        UseShellExecute = true
                    };

                    // UseShellExecute lets the shell locate the bare file name; a failure is shown
                    // in a message box instead of being thrown to the caller.
                    Process.Start(startInfo);
                }
                catch (Exception ex)
                {
                    CustomMessageBox.Show("Ekran klavyesi başlatılırken bir hata oluştu: " + ex.Message);
                }
            }
        }

        public class CustomMessageBox : Form
        {
            /// <summary>
            /// Private, so dialogs are built only through Show; with no control box, the OK button,
            /// also pressed by Enter through AcceptButton, closes it.
            /// </summary>
            private CustomMessageBox(string message, string caption)
            {
                this.Text = caption;
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.StartPosition = FormStartPosition.CenterScreen;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.ControlBox = false;
                this.ClientSize = new Size(400, 200);

                // Mesaj Label'ı
                Label label = new Label
                {
                    Text = message,
                    AutoSize = false,
                    Size = new Size(380, 80),
                    Location = new Point(10, 20),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new Font("Arial", 16, FontStyle.Bold)
                };
                this.Controls.Add(label);

                // Tamam Butonu
                Button okButton = new Button
                {
                    Text = "Tamam",
                    DialogResult = DialogResult.OK,
                    Location = new Point((ClientSize.Width - 100) / 2, 120),
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold)
                };
                // The button's DialogResult already ends the modal loop; this handler closes it as
                // well. The button sits at x = (400 - 100) / 2 = 150, centred.
                okButton.Click += (sender, e) => this.Close();
                this.Controls.Add(okButton);

                // AcceptButton tanımlanıyor
                this.AcceptButton = okButton;
            }

            /// <summary>
            /// Shows the dialog modally and disposes it afterwards; returns OK when the button is
            /// used. Caption defaults to empty.
            /// </summary>
            public static DialogResult Show(string message, string caption = "")
            {
                using (var customMessageBox = new CustomMessageBox(message, caption))
                {
                    return customMessageBox.ShowDialog();
                }
            }
        }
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

                Label label = new Label
                {
                    Text = message,
                    AutoSize = false,
                    Size = new Size(380, 80),
                    Location = new Point(10, 20),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new Font("Arial", 16, FontStyle.Bold)
                };
                this.Controls.Add(label);
                // Yes sits at 200 - 120 = 80 and No at 200 + 20 = 220, each 100 wide, leaving a
                // 40-pixel gap centred on 200.
                Button yesButton = new Button
                {
                    Text = "Evet",
                    DialogResult = DialogResult.Yes,
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                    Location = new Point((ClientSize.Width / 2) - 120, 120)
                };
                yesButton.Click += (sender, e) => this.Close();
                this.Controls.Add(yesButton);
                Button noButton = new Button
                {
                    Text = "Hayır",
                    DialogResult = DialogResult.No,
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                    Location = new Point((ClientSize.Width / 2) + 20, 120)
                };
                noButton.Click += (sender, e) => this.Close();
                this.Controls.Add(noButton);
                // Enter chooses Yes; no cancel button is set.
                this.AcceptButton = yesButton;
            }

            /// <summary>
            /// Returns DialogResult.Yes or DialogResult.No according to the button clicked, and
            /// disposes the dialog afterwards.
            /// </summary>
            public static DialogResult Show(string message, string caption = "")
            {
                using (var customMessageBox = new CustomMessageBox1(message, caption))
                {
                    return customMessageBox.ShowDialog();
                }
            }
        }
        public class PlaceholderHelper
        {
            /// <summary>
            /// Win32 edit-control message that sets the grey cue text shown while the box is empty.
            /// </summary>
            private const int EM_SETCUEBANNER = 0x1501;

            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);

            public static void SetPlaceholder(TextBox textBox, string placeholderText)
            {
                // A wParam of 1 keeps the cue visible even while the box has focus; reading Handle
                // creates the control's window if it has none yet.
                SendMessage(textBox.Handle, EM_SETCUEBANNER, (IntPtr)1, placeholderText);
            }
        }
    }
}
