/*
 * A new-service entry form that fills its lists from a Canias action call, lets the user pick a
 * customer and contact, and sends the new record back with a second action. Load sends GETNEWWORK,
 * splits each '#'-separated field of the reply into combo box items, and each combo's
 * SelectedIndexChanged stores the text before the first '-' as a code field. Setting the read-only
 * customer box triggers a GETCUSTOMERRES call that refills the contact list. KaydetBtn joins those
 * codes with the typed text into a SETNEWWORK call. Nested helpers supply modal message boxes, an
 * on-screen keyboard launcher and text box cue banners.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using Newtonsoft.Json;
using System;
using System.Security;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml;

namespace ZaltaLix
{
    public partial class YeniServisForm : Form
    {
        /// <summary>
        /// The user name and password given to the constructor; every Canias call and the customer
        /// search form receive them unchanged.
        /// </summary>
        string sckullanici;
        string scsifre;
        /// <summary>
        /// Set in the constructor, so it refers to the most recently built instance and lets code
        /// outside the form reach its public controls.
        /// </summary>
        public static YeniServisForm parent;
        /// <summary>
        /// One client instance supplies both the company code (SCompany) put at the start of every
        /// action string and the CaniasAction call itself.
        /// </summary>
        private Canias canias = new Canias();
        /// <summary>
        /// One loading window is reused: every call shows it and every finally block hides it, and
        /// it is never closed here.
        /// </summary>
        private ObraTra.LoadingForm loading = new ObraTra.LoadingForm();
        public static UrunEkleForm Instance;
        /// <summary>
        /// These five codes start out null and are filled only by the SelectedIndexChanged
        /// handlers; a null one turns into an empty segment when concatenated into the SETNEWWORK
        /// string.
        /// </summary>
        string contactnum;
        string calldept;
        string breakdowntype;
        string groupcode;
        string ucrettipi;


        public YeniServisForm(string kullanici, string sifre)
        {
            InitializeComponent();
            sckullanici = kullanici;
            scsifre = sifre;
            // Runs after InitializeComponent, so anything reaching the form through parent finds
            // its controls already built.
            parent = this;
        }

        /// <summary>
        /// Each row of the reply carries '#'-separated lists for all five combo boxes; any failure
        /// of the call, the XML parse or a missing column lands in the catch block and shows the
        /// exception text.
        /// </summary>
        private async void YeniServisForm_Load(object sender, EventArgs e)
        {
            try
            {
                loading.Show();
                // The loading window is made topmost so it stays above this borderless form while
                // the call is awaited.
                loading.TopMost = true;
                // The action string is the action name, '@', then '#'-separated arguments; here
                // the company code is the only argument, followed by a trailing '#'.
                string sendaction = "<PARAMETERS><PARAM>GETNEWWORK@" + canias.SCompany + "#" + "</PARAM></PARAMETERS>";
                var call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                // The client reports failure by returning one of these two literal strings instead
                // of XML, so both are tested before parsing.
                if (call != "HATA" && call != "Liste bulunmadı.")
                {
                    DataSet dataSet = new DataSet();
                    // Forbidding DTD processing makes the reader throw on a document type
                    // declaration rather than expand it.
                    dataSet.ReadXml(new XmlTextReader(new StringReader(call)) { DtdProcessing = DtdProcessing.Prohibit });
                    // Only the first table is read; a reply with no tables throws here and goes to
                    // the catch block.
                    DataTable dataTable = dataSet.Tables[0];
                    foreach (DataRow row in dataTable.Rows)
                    {                       
                            // Both tests are true for the same values, so the server message is
                            // shown whenever RSMSJ is non-empty, and the lists below are still
                            // loaded.
                            if (row["RSMSJ"].ToString() != "" || !string.IsNullOrEmpty(row["RSMSJ"].ToString())) {
                                CustomMessageBox.Show(row["RSMSJ"].ToString());
                            }
                            string tip = row["SERVISTIPI"].ToString();
                            // RemoveEmptyEntries drops blanks left by doubled or trailing
                            // separators, e.g. "1-Arıza#2-Bakım#" gives exactly two items.
                            string[] servistipi = tip.Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries);                           
                            // AddRange appends, so several rows add their lists one after another;
                            // Load runs once, so items are not added twice.
                            ServisTipiTxt.Items.AddRange(servistipi);

                            string alan = row["UZERINEALAN"].ToString();
                            string[] uzerinealan = alan.Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                            UzerineAlanTxt.Items.AddRange(uzerinealan);
                            
                            string bolum = row["BOLUM"].ToString();
                            string[] servisbolumu = bolum.Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                            ServisBolumuTxt.Items.AddRange(servisbolumu);
                            
                            string grup = row["GRUP"].ToString();
                            string[] servisgrubu = grup.Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                            ServisGrubuTxt.Items.AddRange(servisgrubu);
                            
                            string ucret = row["UCRET"].ToString();
                            string[] ucretlendirmetipi = ucret.Split(new[] { '#' }, StringSplitOptions.RemoveEmptyEntries);
                            UcretlendirmeTipiTxt.Items.AddRange(ucretlendirmetipi);                                                  
                                                  
                    }
                }
                else
                {
                    // Hidden before the modal message so the topmost loading window does not cover
                    // it.
                    loading.Hide();
                    CustomMessageBox.Show("Hata!");
                }
            }
            catch (Exception hata)
            {
                loading.Hide();
                CustomMessageBox.Show("Hata" + hata.ToString());
            }
            finally
            {
                // Runs on success, after the catch and after the else branch alike, so the loading
                // window never stays open.
                loading.Hide();
            }
        }

        private void ServisAciklamasiTxt_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Opens the customer search without waiting for it; this form stays usable while the
        /// search window is open.
        /// </summary>
        private void AraBtn_Click(object sender, EventArgs e)
        {
            MusteriBulForm musteribul = new MusteriBulForm(sckullanici, scsifre);
            musteribul.Show();
        }

        /// <summary>
        /// Sends the new service record, then always refreshes the open-jobs view of the main form,
        /// whether saving worked or not.
        /// </summary>
        private async void KaydetBtn_Click(object sender, EventArgs e)
        {
            // Six fields are required; the fee type and service group are not checked, so
            // groupcode and ucrettipi may still be null and are sent as empty segments.
            if (!string.IsNullOrEmpty(ServisTipiTxt.Text)&& !string.IsNullOrEmpty(UzerineAlanTxt.Text) && !string.IsNullOrEmpty(ServisAciklamasiTxt.Text) && !string.IsNullOrEmpty(MaliAlanMusteriTxt.Text) && !string.IsNullOrEmpty(MusteriYetkiliTxt.Text) && !string.IsNullOrEmpty(ServisBolumuTxt.Text)) 
            {
                try
                {
                    loading.Show();
                    loading.TopMost = true;
                    // Argument order is fixed by position: fault type, taker, description,
                    // customer, contact, department, group and fee type. Free text is passed
                    // through SecurityElement.Escape so characters such as '<' or '&' cannot break
                    // the XML wrapper; the code fields are inserted as they are.
                    string sendaction = "<PARAMETERS><PARAM>SETNEWWORK@" + canias.SCompany + "#" + breakdowntype + "#" + SecurityElement.Escape(UzerineAlanTxt.Text) + "#" + SecurityElement.Escape(ServisAciklamasiTxt.Text) + "#" + SecurityElement.Escape(MaliAlanMusteriTxt.Text) + "#" + contactnum + "#" + calldept + "#" + groupcode + "#" + ucrettipi + "</PARAM></PARAMETERS>";
                    var call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                    // A reply that is neither error literal is parsed and any RSMSJ message is
                    // shown; with no message the save finishes silently.
                    if (call != "HATA" && call != "Liste bulunmadı.")
                    {
                        DataSet dataSet = new DataSet();
                        dataSet.ReadXml(new XmlTextReader(new StringReader(call)) { DtdProcessing = DtdProcessing.Prohibit });
                        DataTable dataTable = dataSet.Tables[0];
                        foreach (DataRow row in dataTable.Rows)
                        {
                            if (row["RSMSJ"].ToString() != "" || !string.IsNullOrEmpty(row["RSMSJ"].ToString()))
                            {
                                // Hidden before each message so the modal box is not covered by
                                // the topmost loading window.
                                loading.Hide();
                                CustomMessageBox.Show(row["RSMSJ"].ToString());
                            }
                        }
                    }
                    else
                    {
                        loading.Hide();
                        CustomMessageBox.Show("Hata!");
                    }
                }
                catch (Exception hata)
                {
                    loading.Hide();
                    CustomMessageBox.Show("Hata" + hata.ToString());
                }
                finally
                {
                    loading.Hide();
                    // Called from finally, so it also runs after an error message; it uses the
                    // main form's static Instance and passes this form's event args on.
                    AnaForm.Instance.AcikIsBtn_Click(AnaForm.Instance.AcikIsBtn, e);
                }
            }
            else
            {
                CustomMessageBox.Show("Lütfen Tüm Alanları Doldurunuz!");
            }


        }

        /// <summary>
        /// The text box is read-only, so this runs only when code sets its text; each change
        /// triggers a fresh lookup of that customer's contacts.
        /// </summary>
        private async void MaliAlanMusteriTxt_TextChanged(object sender, EventArgs e)
        {
            try
            {
                loading.Show();
                loading.TopMost = true;
                // The customer text is escaped before being placed in the XML parameter, the same
                // as in the save call.
                string sendaction = "<PARAMETERS><PARAM>GETCUSTOMERRES@" + canias.SCompany + "#" + SecurityElement.Escape(MaliAlanMusteriTxt.Text) +  "</PARAM></PARAMETERS>";
                var call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                if (call != "HATA" && call != "Liste bulunmadı.")
                {
                    DataSet dataSet = new DataSet();
                    dataSet.ReadXml(new XmlTextReader(new StringReader(call)) { DtdProcessing = DtdProcessing.Prohibit });
                    DataTable dataTable = dataSet.Tables[0];
                    // Cleared before refilling so contacts of an earlier customer do not remain;
                    // on an error reply the old list is left as it was.
                    MusteriYetkiliTxt.Items.Clear();
                    foreach (DataRow row in dataTable.Rows)
                    {

                        if (row["RSMSJ"].ToString() != "" || !string.IsNullOrEmpty(row["RSMSJ"].ToString()))
                        {
                            CustomMessageBox.Show(row["RSMSJ"].ToString());
                        } 
                        // Each row contributes one contact entry, and the code before its first
                        // '-' later becomes contactnum.
                        string yetkili = row["YETKILI"].ToString();
                        MusteriYetkiliTxt.Items.Add(yetkili);
                    }
                }
                else
                {
                    loading.Hide();
                    CustomMessageBox.Show("Hata!");
                }
            }
            catch (Exception hata)
            {
                loading.Hide();
                CustomMessageBox.Show("Hata" + hata.ToString());
            }
            finally
            {
                loading.Hide();
            }
        }

        private void ServisGrubuTxt_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The code is the text before the first '-': "05-Elektrik" gives "05", and text
                // with no '-' is kept whole; Split always yields at least one element, so index 0
                // does not throw.
                groupcode = ServisGrubuTxt.Text.Split('-')[0];
            }
            catch (Exception s)
            {
                CustomMessageBox.Show(s.ToString());
            }

        }

        private void UcretlendirmeTipiTxt_SelectedIndexChanged(object sender, EventArgs e)
        {
            try {
                // Same rule as the other combos, e.g. "2-Ücretli" stores "2" as the fee type code.
                ucrettipi = UcretlendirmeTipiTxt.Text.Split('-')[0];
            }
            catch (Exception s)
            {
                CustomMessageBox.Show(s.ToString());
            }
        }

        private void ServisBolumuTxt_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Stored as the department code, the sixth argument of SETNEWWORK.
                calldept = ServisBolumuTxt.Text.Split('-')[0];
            }
            catch (Exception s)
            {
                CustomMessageBox.Show(s.ToString());
            }

        }

        private void ServisTipiTxt_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Stored as the fault type code, the first argument after the company code in
                // SETNEWWORK.
                breakdowntype = ServisTipiTxt.Text.Split('-')[0];
            }
            catch (Exception s)
            {
                CustomMessageBox.Show(s.ToString());
            }
        }

        private void MusteriYetkiliTxt_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Stored as the contact number, the fifth argument of SETNEWWORK.
                contactnum = MusteriYetkiliTxt.Text.Split('-')[0];
            }
            catch (Exception s)
            {
                CustomMessageBox.Show(s.ToString());
            }
        }

        private void CikisBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        // SANAL KLAVYE

        public class KeyboardHelper
        {
            /// <summary>
            /// Existing keyboard processes under either name are ended first, so only the newly
            /// started one remains.
            /// </summary>
            public static void StartOnScreenKeyboard()
            {
                // Mevcut ekran klavyesi süreçlerini sonlandır
                foreach (var process in Process.GetProcesses().Where(process => process.ProcessName == "ETCTabTip" || process.ProcessName == "TabTip"))
                {
                    // A process may exit between listing and Kill, or may belong to another user;
                    // both cases are skipped so the loop goes on.
                    try { process.Kill(); }
                    catch (InvalidOperationException) { } // already exited
                    catch (System.ComponentModel.Win32Exception) { } // not ours to end
                }

                try
                {
                    // ETCTabTip.exe sanal ekran klavyesini başlat
                    ProcessStartInfo psi = new ProcessStartInfo
                    {
                        FileName = "ETCTabTip.exe",
                        UseShellExecute = true
                    };
                    // UseShellExecute lets the shell find the executable by name through its usual
                    // search rules.
                    Process.Start(psi);
                }
                catch (Exception ex)
                {
                    CustomMessageBox.Show("Ekran klavyesi başlatılırken bir hata oluştu: " + ex.Message);
                }
            }
        }

        // BİLGİ MESAJI

        public class CustomMessageBox : Form
        {
            // Constructor to create the custom message box
            private CustomMessageBox(string message, string caption)
            {
                this.Text = caption;
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.StartPosition = FormStartPosition.CenterScreen;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.ControlBox = false;
                // With no control box, the OK button or Enter is the only way to close it; the
                // button is centered at x = (400 - 100) / 2 = 150.
                this.ClientSize = new Size(400, 200);  // Message box size

                // Message Label
                Label messageLabel = new Label()
                {
                    Text = message,
                    AutoSize = false,
                    Size = new Size(380, 80),
                    Location = new Point(10, 20),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new Font("Arial", 16, FontStyle.Bold)
                };
                this.Controls.Add(messageLabel);

                // OK Button
                Button okButton = new Button()
                {
                    Text = "Tamam",
                    DialogResult = DialogResult.OK,
                    Location = new Point((this.ClientSize.Width - 100) / 2, 120),
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold)
                };
                okButton.Click += (sender, e) => this.Close();
                this.Controls.Add(okButton);

                // Enter presses OK; the button's DialogResult already ends the modal loop, and the
                // extra Close has the same effect.
                this.AcceptButton = okButton;
            }

            // Show method to easily call the custom message box
            public static DialogResult Show(string message, string caption = "")
            {
                // Shows the box modally and blocks until it is closed; the using block disposes
                // the form once ShowDialog returns its result.
                using (var customMessageBox = new CustomMessageBox(message, caption))
                {
                    return customMessageBox.ShowDialog();
                }
            }
        }

        // EVET HAYIR SORUSU

        public class CustomMessageBox1 : Form
        {
            /// <summary>
            /// Two buttons of width 100 are placed at x = 200 - 120 = 80 and x = 200 + 20 = 220,
            /// leaving a 40-pixel gap centered on the 400-pixel width.
            /// </summary>
            public CustomMessageBox1(string message, string caption)
            {
                this.Text = caption;
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.StartPosition = FormStartPosition.CenterScreen;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.ControlBox = false;
                this.ClientSize = new Size(400, 200);  // Message box size

                // Message Label
                Label messageLabel = new Label()
                {
                    Text = message,
                    AutoSize = false,
                    Size = new Size(380, 80),
                    Location = new Point(10, 20),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new Font("Arial", 16, FontStyle.Bold)
                };
                this.Controls.Add(messageLabel);

                // Yes Button
                Button yesButton = new Button()
                {
                    Text = "Evet",
                    DialogResult = DialogResult.Yes,
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                    Location = new Point(this.ClientSize.Width / 2 - 120, 120)
                };
                yesButton.Click += (sender, e) => this.Close();
                this.Controls.Add(yesButton);

                // No Button
                Button noButton = new Button()
                {
                    Text = "Hayır",
                    DialogResult = DialogResult.No,
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                    Location = new Point(this.ClientSize.Width / 2 + 20, 120)
                };
                // Each button's DialogResult decides what Show returns, Yes or No; Enter selects
                // Yes because it is the AcceptButton.
                noButton.Click += (sender, e) => this.Close();
                this.Controls.Add(noButton);

                // Set Yes as default button
                this.AcceptButton = yesButton;
            }

            // Show method to easily call the custom message box
            public static DialogResult Show(string message, string caption = "")
            {
                // Public counterpart to the message box's Show; callers test the returned
                // DialogResult for Yes or No.
                using (var customMessageBox = new CustomMessageBox1(message, caption))
                {
                    return customMessageBox.ShowDialog();
                }
            }
        }

        // PLACEHOLDER

        public class PlaceholderHelper
        {
            // Windows API functions to set the placeholder
            [DllImport("user32.dll", CharSet = CharSet.Auto)]
            private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, [MarshalAs(UnmanagedType.LPWStr)] string lParam);

            // Constant value from WinUser.h: EM_SETCUEBANNER
            private const int EM_SETCUEBANNER = 0x1501;

            public static void SetPlaceholder(TextBox textBox, string placeholderText)
            {
                // Reading Handle creates the native edit control if it does not exist yet; a
                // nonzero wParam keeps the cue text visible while the box has focus and is still
                // empty.
                SendMessage(textBox.Handle, EM_SETCUEBANNER, (IntPtr)1, placeholderText);
            }
        }
    }
}
