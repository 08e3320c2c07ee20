/*
 * Lets the user search customers by two text criteria and pick one for another form. A search
 * escapes both inputs, wraps them in a parameter document and sends it through Canias.CaniasAction
 * with the stored user name and password. The returned XML is read into a DataSet, and its first
 * table fills ListMusteri. Selecting a row stores its second column in customer, and the save
 * button copies that value into YeniServisForm.parent.MaliAlanMusteriTxt and closes the form. The
 * loading form is shown during each search and disposed with this form; nested helpers start an
 * on-screen keyboard and show modal OK and yes/no message boxes.
 */
using AForge.Video;
using AForge.Video.DirectShow;
using Newtonsoft.Json;
using System;
using System.Security;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows;
using System.Windows.Forms;
using System.Xml;

namespace ZaltaLix
{
    public class MusteriBulForm : System.Windows.Forms.Form
    {
        Canias canias = new Canias();
        /// <summary>
        /// Created once and reused for every search, so it is disposed in Dispose rather than
        /// through components.
        /// </summary>
        ObraTra.LoadingForm loading = new ObraTra.LoadingForm();
        /// <summary>
        /// Passed unchanged, with scsifre, to every CaniasAction call made by this form.
        /// </summary>
        public string sckullanici;
        public string scsifre;
        /// <summary>
        /// Holds the second column of the last selected row and stays empty until a row is
        /// selected.
        /// </summary>
        string customer = "";
        public MusteriBulForm(string kullanici, string sifre)
        {
            InitializeComponent();
            sckullanici = kullanici;
            scsifre = sifre;
        }
        /// <summary>
        /// Rebuilds the list from scratch, so the columns always follow the latest result table.
        /// BeginUpdate and EndUpdate hold back redrawing while items are added.
        /// </summary>
        void ListView(ListView listView, DataView dataView)
        {
            listView.BeginUpdate();
            listView.Items.Clear();
            listView.Columns.Clear();

            foreach (DataColumn column in dataView.Table.Columns)
            {
                listView.Columns.Add(column.ColumnName);
            }

            foreach (DataRowView drv in dataView)
            {
                DataRow row = drv.Row;
                // The first column becomes the item text and the later columns become sub-items.
                // This keeps ListView column i matched to table column i.
                ListViewItem item = new ListViewItem(row[0]?.ToString());

                for (int i = 1; i < dataView.Table.Columns.Count; i++)
                {
                    item.SubItems.Add(row[i]?.ToString());
                }

                listView.Items.Add(item);
                foreach (ColumnHeader column in listView.Columns)
                {
                    column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                }

            }
            listView.EndUpdate();
        }
        private async void AraBtn_Click(object sender, EventArgs e)
        {
            // A request is sent only if at least one box holds text. A box holding only spaces
            // still counts as filled.
            if (MaliAlanTxt.Text == "" && MaliAlanAckTxt.Text == "")
            {
                CustomMessageBox.Show("Lütfen Arama Kriteri Giriniz!", "");
                return;
            }
            loading.TopMost = true;
            loading.Show();
            try
            {
                // For example, "A&B" in the first box and nothing in the second give
                // "A&amp;B%@%%@". The escaping keeps the input from breaking the XML wrapper built
                // on the next line.
                string parameter = SecurityElement.Escape(MaliAlanTxt.Text) + "%@%" + SecurityElement.Escape(MaliAlanAckTxt.Text) + "%@";
                string sendaction = "<PARAMETERS><PARAM>GETCUSTOMER@" + canias.SCompany + "#" + parameter + "</PARAM></PARAMETERS>";
                string call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                // These two replies are treated as no result, so they never reach the XML reader.
                if (call != "HATA" && call != "Liste bulunmadı.")
                {
                    DataSet dataSet = new DataSet();
                    // With DTD processing prohibited, a reply that contains a DOCTYPE makes the
                    // reader throw, and the catch below reports it.
                    dataSet.ReadXml(new XmlTextReader(new StringReader(call)) { DtdProcessing = DtdProcessing.Prohibit });
                    DataTable dataTable = dataSet.Tables[0];
                    DataView dataView = new DataView(dataTable);
                    ListView(ListMusteri, dataView);
                    // Each row whose RSMSJ column is non-empty shows its own message. A table
                    // without that column throws, and the catch below reports it.
                    foreach (DataRow row in dataTable.Rows)
                    {
                        if (!String.IsNullOrEmpty(row["RSMSJ"].ToString()))
                        {
                            // Hiding the top-most loading form first keeps it from covering the
                            // message box.
                            loading.Hide();
                            CustomMessageBox.Show(row["RSMSJ"].ToString(), "");
                        }
                    }
                }
                else
                {
                    loading.Hide();
                    CustomMessageBox.Show("Aranan Kriterlerde Liste Bulunamadı!", "");
                }

            }
            catch (Exception hata)
            {
                // The full exception text is shown, and the finally block still hides the loading
                // form.
                CustomMessageBox.Show("Hata " + hata.ToString(), "");
            }
            finally
            {
                loading.Hide();
            }

        }

        private void CikisBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void KaydetBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (ListMusteri.SelectedItems.Count > 0)
                {

                    // The value goes into a text box of another form through the static parent
                    // reference of YeniServisForm.
                    YeniServisForm.parent.MaliAlanMusteriTxt.Text = customer;
                    this.Close();
                }
                else
                    CustomMessageBox.Show("Lütfen Listeden Bir Kayıt Seçiniz!", "");
            }
            catch (System.Exception hata)
            {
                CustomMessageBox.Show(hata.ToString(), "");
                // After the message is shown, the exception is rethrown out of the click handler.
                throw;
            }

        }
        private void ListMusteri_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListMusteri.SelectedItems.Count > 0)
            {
                ListViewItem listViewItem = ListMusteri.SelectedItems[0];
                // MultiSelect is off, so at most one row is selected. When the selection is
                // cleared, customer keeps its previous value.
                customer = listViewItem.SubItems[1].Text;
            }
        }

        #region Tasarım
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The loading form is not in components, so it is disposed here explicitly.
                loading.Dispose();
            }
            base.Dispose(disposing);
        }
        private System.Windows.Forms.ImageList ımageList1;
        private System.Windows.Forms.Button CikisBtn;
        private System.Windows.Forms.Button KaydetBtn;
        private System.Windows.Forms.Button AraBtn;
        private System.Windows.Forms.ImageList ımageList2;
        private System.Windows.Forms.TextBox MaliAlanAckTxt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox MaliAlanTxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ListView ListMusteri;

        /// <summary>
        /// Builds the search boxes, the buttons that draw their icons from ımageList1, and a
        /// details-view list with single, full-row selection.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MusteriBulForm));
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.CikisBtn = new System.Windows.Forms.Button();
            this.KaydetBtn = new System.Windows.Forms.Button();
            this.AraBtn = new System.Windows.Forms.Button();
            this.ımageList2 = new System.Windows.Forms.ImageList(this.components);
            this.MaliAlanAckTxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.MaliAlanTxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ListMusteri = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // ımageList1
            // 
            this.ımageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ımageList1.ImageStream")));
            this.ımageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList1.Images.SetKeyName(0, "icons8-break-64.png");
            this.ımageList1.Images.SetKeyName(1, "icons8-start-50.png");
            this.ımageList1.Images.SetKeyName(2, "icons8-work-50.png");
            this.ımageList1.Images.SetKeyName(3, "icons8-stop-squared-50.png");
            this.ımageList1.Images.SetKeyName(4, "icons8-street-view-50.png");
            this.ımageList1.Images.SetKeyName(5, "disk_3917263.png");
            this.ımageList1.Images.SetKeyName(6, "close-x-svgrepo-com.png");
            this.ımageList1.Images.SetKeyName(7, "add-picture-svgrepo-com.png");
            this.ımageList1.Images.SetKeyName(8, "signature-lock-svgrepo-com.png");
            this.ımageList1.Images.SetKeyName(9, "delete-right-svgrepo-com.png");
            this.ımageList1.Images.SetKeyName(10, "—Pngtree—vector add icon_4232053.png");
            this.ımageList1.Images.SetKeyName(11, "pngwing.com.png");
            this.ımageList1.Images.SetKeyName(12, "pngwing.com (1).png");
            this.ımageList1.Images.SetKeyName(13, "pngwing.com (2).png");
            this.ımageList1.Images.SetKeyName(14, "pngegg.png");
            this.ımageList1.Images.SetKeyName(15, "pngegg (1).png");
            // 
            // CikisBtn
            // 
            this.CikisBtn.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.CikisBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CikisBtn.ImageKey = "close-x-svgrepo-com.png";
            this.CikisBtn.ImageList = this.ımageList1;
            this.CikisBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CikisBtn.Location = new System.Drawing.Point(1208, 12);
            this.CikisBtn.Name = "CikisBtn";
            this.CikisBtn.Size = new System.Drawing.Size(60, 60);
            this.CikisBtn.TabIndex = 1;
            this.CikisBtn.UseVisualStyleBackColor = true;
            this.CikisBtn.Click += new System.EventHandler(this.CikisBtn_Click);
            // 
            // KaydetBtn
            // 
            this.KaydetBtn.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.KaydetBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.KaydetBtn.ImageKey = "disk_3917263.png";
            this.KaydetBtn.ImageList = this.ımageList1;
            this.KaydetBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.KaydetBtn.Location = new System.Drawing.Point(1142, 12);
            this.KaydetBtn.Name = "KaydetBtn";
            this.KaydetBtn.Size = new System.Drawing.Size(60, 60);
            this.KaydetBtn.TabIndex = 18;
            this.KaydetBtn.UseVisualStyleBackColor = true;
            this.KaydetBtn.Click += new System.EventHandler(this.KaydetBtn_Click);
            // 
            // AraBtn
            // 
            this.AraBtn.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.AraBtn.ImageKey = "pngegg (1).png";
            this.AraBtn.ImageList = this.ımageList1;
            this.AraBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AraBtn.Location = new System.Drawing.Point(17, 139);
            this.AraBtn.Name = "AraBtn";
            this.AraBtn.Size = new System.Drawing.Size(75, 63);
            this.AraBtn.TabIndex = 45;
            this.AraBtn.UseVisualStyleBackColor = true;
            this.AraBtn.Click += new System.EventHandler(this.AraBtn_Click);
            // 
            // ımageList2
            // 
            this.ımageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ımageList2.ImageStream")));
            this.ımageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList2.Images.SetKeyName(0, "icons8-break-64.png");
            this.ımageList2.Images.SetKeyName(1, "icons8-start-50.png");
            this.ımageList2.Images.SetKeyName(2, "icons8-work-50.png");
            this.ımageList2.Images.SetKeyName(3, "icons8-stop-squared-50.png");
            this.ımageList2.Images.SetKeyName(4, "icons8-street-view-50.png");
            this.ımageList2.Images.SetKeyName(5, "disk_3917263.png");
            this.ımageList2.Images.SetKeyName(6, "close-x-svgrepo-com.png");
            this.ımageList2.Images.SetKeyName(7, "add-picture-svgrepo-com.png");
            this.ımageList2.Images.SetKeyName(8, "signature-lock-svgrepo-com.png");
            this.ımageList2.Images.SetKeyName(9, "delete-right-svgrepo-com.png");
            this.ımageList2.Images.SetKeyName(10, "—Pngtree—vector add icon_4232053.png");
            this.ımageList2.Images.SetKeyName(11, "pngwing.com.png");
            this.ımageList2.Images.SetKeyName(12, "pngwing.com (1).png");
            this.ımageList2.Images.SetKeyName(13, "pngwing.com (2).png");
            this.ımageList2.Images.SetKeyName(14, "pngegg.png");
            // 
            // MaliAlanAckTxt
            // 
            this.MaliAlanAckTxt.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.MaliAlanAckTxt.Location = new System.Drawing.Point(667, 90);
            this.MaliAlanAckTxt.Name = "MaliAlanAckTxt";
            this.MaliAlanAckTxt.Size = new System.Drawing.Size(600, 43);
            this.MaliAlanAckTxt.TabIndex = 49;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label6.Location = new System.Drawing.Point(662, 62);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(253, 25);
            this.label6.TabIndex = 48;
            this.label6.Text = "Malı Alan Müşteri Açıklama";
            // 
            // MaliAlanTxt
            // 
            this.MaliAlanTxt.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.MaliAlanTxt.Location = new System.Drawing.Point(17, 90);
            this.MaliAlanTxt.Name = "MaliAlanTxt";
            this.MaliAlanTxt.Size = new System.Drawing.Size(600, 43);
            this.MaliAlanTxt.TabIndex = 47;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point);
            this.label7.Location = new System.Drawing.Point(12, 62);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(168, 25);
            this.label7.TabIndex = 46;
            this.label7.Text = "Malı Alan Müşteri";
            // 
            // ListMusteri
            // 
            this.ListMusteri.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold);
            this.ListMusteri.FullRowSelect = true;
            this.ListMusteri.HideSelection = false;
            this.ListMusteri.Location = new System.Drawing.Point(17, 208);
            this.ListMusteri.MultiSelect = false;
            this.ListMusteri.Name = "ListMusteri";
            this.ListMusteri.Size = new System.Drawing.Size(1250, 540);
            this.ListMusteri.TabIndex = 50;
            this.ListMusteri.UseCompatibleStateImageBehavior = false;
            this.ListMusteri.View = System.Windows.Forms.View.Details;
            this.ListMusteri.SelectedIndexChanged += new System.EventHandler(this.ListMusteri_SelectedIndexChanged);
            // 
            // MusteriBulForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.ListMusteri);
            this.Controls.Add(this.MaliAlanAckTxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.MaliAlanTxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.AraBtn);
            this.Controls.Add(this.CikisBtn);
            this.Controls.Add(this.KaydetBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MusteriBulForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ürün Ekle Form";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #region KeyboardHelper

        public class KeyboardHelper
        {
            /// <summary>
            /// Ends every running SolveTix and TabTip process, then starts SolveTix.exe through the
            /// shell.
            /// </summary>
            public static void StartOnScreenKeyboard()
            {
                // Önceki SolveTix.exe süreçlerini kapat
                var processes = Process.GetProcesses();
                // Both processes are ended before a new keyboard starts, so only one instance is
                // left running; one that is already exiting, or not ours to end, is left as it is.
                foreach (var process in processes.Where(process => process.ProcessName == "SolveTix" || process.ProcessName == "TabTip"))
                {
                    try { process.Kill(); }
                    catch (InvalidOperationException) { } // already exited
                    catch (System.ComponentModel.Win32Exception) { } // not ours to end
                }

                // A failure to start, such as a missing file, is shown in a message box and does
                // not propagate.
                try
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo
                    {
                        FileName = "SolveTix.exe",
                        UseShellExecute = true
                    };
                    Process.Start(startInfo);
                }
                catch (Exception ac)
                {
                    CustomMessageBox.Show("Ekran klavyesi başlatılırken bir hata oluştu: " + ac.Message);
                }
            }
        }
        #endregion

        #region Mainbox

        public class CustomMessageBox : Form
        {
            /// <summary>
            /// The constructor is private, so the dialog can only be created through Show.
            /// </summary>
            private CustomMessageBox(string message, string caption)
            {
                Text = caption;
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

                Button okButton = new Button()
                {
                    Text = "Tamam",
                    DialogResult = DialogResult.OK,
                    Location = new Point((ClientSize.Width - 100) / 2, 120),
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold)
                };
                // The DialogResult of OK already makes ShowDialog return OK. This handler also
                // closes the form.
                okButton.Click += (sender, e) => Close();
                Controls.Add(okButton);

                // Pressing Enter clicks OK. Because ControlBox is off, the title bar has no close
                // button.
                AcceptButton = okButton;
            }

            /// <summary>
            /// Blocks until the dialog closes. The using block disposes the dialog after its result
            /// is returned.
            /// </summary>
            public static DialogResult Show(string message, string caption = "")
            {
                using (var dialog = new CustomMessageBox(message, caption))
                {
                    return dialog.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Same layout as CustomMessageBox, but with Evet and Hayır buttons. Show returns Yes or No
        /// from their DialogResult values.
        /// </summary>
        public class CustomMessageBox1 : Form
        {
            public CustomMessageBox1(string message, string caption)
            {
                Text = caption;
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

                // "Evet" butonu
                Button yesButton = new Button()
                {
                    Text = "Evet",
                    DialogResult = DialogResult.Yes,
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                    Location = new Point((ClientSize.Width / 2) - 120, 120)
                };
                yesButton.Click += (sender, e) => Close();
                Controls.Add(yesButton);

                // "Hayır" butonu
                Button noButton = new Button()
                {
                    Text = "Hayır",
                    DialogResult = DialogResult.No,
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                    Location = new Point((ClientSize.Width / 2) + 20, 120)
                };
                noButton.Click += (sender, e) => Close();
                Controls.Add(noButton);

                // Pressing Enter chooses Evet, which returns Yes.
                AcceptButton = yesButton;
            }

            public static DialogResult Show(string message, string caption = "")
            {
                using (var dialog = new CustomMessageBox1(message, caption))
                {
                    return dialog.ShowDialog();
                }
            }
        }
        #endregion
    }
}
