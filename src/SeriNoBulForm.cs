/*
 * Collects up to six search criteria, sends them with the login and breakdown values to a Canias
 * service call, and lists the XML rows it returns. AraBtn_Click builds the request, awaits
 * CaniasAction, parses the reply into a DataSet and hands its first table to the ListView helper.
 * Selecting a row stores its first column in Serino, and KaydetBtn_Click copies that into
 * UrunEkleForm.Instance and switches to that form. Nested classes start an on-screen keyboard and
 * show modal OK and Yes/No dialogs.
 */
using System;
using System.Security;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using static ZaltaLix.SeriNoBulForm;

namespace ZaltaLix
{
    public class SeriNoBulForm : Form
    {
        /// <summary>
        /// Username and password from the constructor, passed unchanged to every CaniasAction call
        /// this form makes.
        /// </summary>
        private string sckullanici;
        private string scsifre;
        public static BitirForm Instance;
        private ImageList ımageList1;
        private Button CikisBtn;
        private Button KaydetBtn;
        private TextBox MalzemeTxt;
        private Label label1;
        private TextBox MalzemeAckTxt;
        private Label label2;
        private TextBox MusteriTxt;
        private Label label3;
        private TextBox MusteriAckTxt;
        private Label label4;
        private Button AraBtn;
        private ImageList ımageList2;
        private TextBox MaliAlanAckTxt;
        private Label label6;
        private TextBox MaliAlanTxt;
        private Label label7;
        private ListView ListSerialBul;
        private Button YeniBtn;
        private IContainer components = null;
        /// <summary>
        /// Rebuilds the list view from scratch: one column per table column, then one item per row,
        /// with column 0 as the item text and the rest as subitems. BeginUpdate and EndUpdate keep
        /// the control from redrawing during the rebuild.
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

            foreach (DataRowView rowView in dataView)
            {
                DataRow row = rowView.Row;
                // Column 0 becomes the item's own text, which is SubItems[0], so this is the value
                // ListSerialBul_SelectedIndexChanged later reads into Serino.
                ListViewItem listItem = new ListViewItem(row[0].ToString());

                for (int i = 1; i < dataView.Table.Columns.Count; i++)
                {
                    listItem.SubItems.Add(row[i].ToString());
                }

                listView.Items.Add(listItem);
                // Runs after each added row, sizing every column to its header text.
                foreach (ColumnHeader column in listView.Columns)
                {
                    column.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);
                }
            }

            listView.EndUpdate();
        }
        /// <summary>
        /// The breakdown type and number are stored once here and go into every GETSERIALMATERIAL
        /// request this form sends.
        /// </summary>
        public SeriNoBulForm(string kullanici, string sifre, string breakdowntype, string breakdownnum)
        {
            InitializeComponent();
            sckullanici = kullanici;
            scsifre = sifre;
            ScBreakdownNum = breakdownnum;
            ScBreakdownType = breakdowntype;

        }
        Canias canias = new Canias();
        /// <summary>
        /// One loading form is shown and hidden on each search rather than being created per
        /// search.
        /// </summary>
        ObraTra.LoadingForm loading = new ObraTra.LoadingForm();
        private string ScBreakdownType;
        private string ScBreakdownNum;
        private async void AraBtn_Click(object sender, EventArgs e)
        {
            // A search needs at least one non-empty box; a box holding only spaces counts as
            // filled.
            if (MalzemeTxt.Text == "" && MalzemeAckTxt.Text == "" && MusteriTxt.Text == "" && MusteriAckTxt.Text == "" && MaliAlanTxt.Text == ""
                && MaliAlanAckTxt.Text == "")
            {
                CustomMessageBox.Show("Lütfen Arama Kriteri Giriniz!", "");
                return;

            }
            // TopMost keeps the loading form above this form while the awaited call runs.
            loading.TopMost = true;
            loading.Show();
            try
            {


                // Each box is escaped, wrapped in % and ended with @, in a fixed order of six.
                // With "AB" in MalzemeTxt and the rest empty this gives "%AB%@%%@%%@%%@%%@%%@".
                // Escape turns characters such as < and & into XML entities so user text cannot
                // break the PARAM element.
                string Parametre =
                    '%' + SecurityElement.Escape(MalzemeTxt.Text) + '%' + '@' + '%' + SecurityElement.Escape(MalzemeAckTxt.Text) + '%' + '@' +
                    '%' + SecurityElement.Escape(MusteriTxt.Text) + '%' + '@' + '%' + SecurityElement.Escape(MusteriAckTxt.Text) + '%' + '@' +
                    '%' + SecurityElement.Escape(MaliAlanTxt.Text) + '%' + '@' + '%' + SecurityElement.Escape(MaliAlanAckTxt.Text) + '%' + '@';

                // The PARAM text is the command name, then @, then company, breakdown type,
                // breakdown number and criteria joined by #. For company C, type T and number N it
                // starts "GETSERIALMATERIAL@C#T#N#%AB%@".
                string Sendaction =
                    "<PARAMETERS>" +
                    "<PARAM>GETSERIALMATERIAL@" + canias.SCompany + "#" + ScBreakdownType + "#" + ScBreakdownNum + "#" + Parametre + "</PARAM>" +
                    "</PARAMETERS>";

                var Call = await canias.CaniasAction(sckullanici, scsifre, Sendaction);
                // These two exact strings mean no result; any other reply is parsed as XML.
                if (Call != "HATA" && Call != "Liste bulunmadı.")
                {
                    DataSet dataSet = new DataSet();
                    // ReadXml infers the tables from the reply. If the reply holds no table,
                    // Tables[0] throws and the catch below reports it.
                    dataSet.ReadXml(new XmlTextReader(new StringReader(Call)));


                    DataTable dataTable = dataSet.Tables[0];
                    DataView dataView = new DataView(dataTable);
                    ListView(ListSerialBul, dataView);
                    foreach (DataRow row in dataTable.Rows)
                    {
                        // Every row with a non-empty RSMSJ value shows its own dialog, after the
                        // list is already filled. The loading form is hidden first so the modal
                        // dialog is not covered by the TopMost loading window. A reply without an
                        // RSMSJ column throws here and goes to the catch.
                        if (!string.IsNullOrEmpty(row["RSMSJ"].ToString()))
                        {
                            loading.Hide();
                            CustomMessageBox.Show(row["RSMSJ"].ToString(), "");

                        }
                    }
                }
                else
                {
                    CustomMessageBox.Show("Aranan Kriterlerde Liste Bulunamadı!", "");

                }
            }
            catch (Exception hata)
            {
                // Parse errors, missing columns and failed calls all arrive here, and the full
                // exception text is appended to the message.
                CustomMessageBox.Show("Lütfen Arama Kriteri Giriniz! " + hata.ToString(), "");

            }
            finally
            {
                // Runs on every path after the loading form is shown, including an exception, so
                // the loading form never stays on screen.
                loading.Hide();
            }


        }
        /// <summary>
        /// Written by ListSerialBul_SelectedIndexChanged and read by KaydetBtn_Click.
        /// </summary>
        string Serino = "";
        /// <summary>
        /// Needs a selected row. It writes Serino into the shared UrunEkleForm instance, then hides
        /// this form without closing it, so it stays alive and can be shown again.
        /// </summary>
        private void KaydetBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (ListSerialBul.SelectedItems.Count > 0)
                {
                    UrunEkleForm urunekleform = UrunEkleForm.Instance;
                    urunekleform.SeriNoTxt.Text = Serino;
                    this.Hide();
                    UrunEkleForm.Instance.Show();

                }
                else
                {
                    CustomMessageBox.Show("Lütfen Listeden Bir Kayıt Seçiniz!", "");
                }

            }
            catch (Exception hata)
            {

                CustomMessageBox.Show(hata.ToString(), "");
                // Rethrows after the dialog, so the exception still reaches the caller of the
                // click handler.
                throw;
            }
        }

        /// <summary>
        /// MultiSelect is off, so at most one item is selected. The event also fires when the
        /// selection is cleared, which the count check skips.
        /// </summary>
        private void ListSerialBul_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (ListSerialBul.SelectedItems.Count > 0)
            {
                var selectedRow = ListSerialBul.SelectedItems[0];

                Serino = selectedRow.SubItems[0].Text;
            }
        }

        private void CikisBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the fields, labels, buttons and list, and wires the Click handlers for exit,
        /// save and search and the list's selection handler. The form has no border and opens
        /// centred.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SeriNoBulForm));
            this.ımageList1 = new ImageList(this.components);
            this.CikisBtn = new Button();
            this.KaydetBtn = new Button();
            this.MalzemeTxt = new TextBox();
            this.label1 = new Label();
            this.MalzemeAckTxt = new TextBox();
            this.label2 = new Label();
            this.MusteriTxt = new TextBox();
            this.label3 = new Label();
            this.MusteriAckTxt = new TextBox();
            this.label4 = new Label();
            this.AraBtn = new Button();
            this.ımageList2 = new ImageList(this.components);
            this.MaliAlanAckTxt = new TextBox();
            this.label6 = new Label();
            this.MaliAlanTxt = new TextBox();
            this.label7 = new Label();
            this.ListSerialBul = new ListView();
            this.YeniBtn = new Button();
            this.SuspendLayout();
            // 
            // ımageList1
            // 
            this.ımageList1.ImageStream = ((ImageListStreamer)(resources.GetObject("ımageList1.ImageStream")));
            this.ımageList1.TransparentColor = Color.Transparent;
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
            this.CikisBtn.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            this.CikisBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.CikisBtn.ImageKey = "close-x-svgrepo-com.png";
            this.CikisBtn.ImageList = this.ımageList1;
            this.CikisBtn.ImeMode = ImeMode.NoControl;
            this.CikisBtn.Location = new Point(1208, 12);
            this.CikisBtn.Name = "CikisBtn";
            this.CikisBtn.Size = new Size(60, 60);
            this.CikisBtn.TabIndex = 1;
            this.CikisBtn.UseVisualStyleBackColor = true;
            this.CikisBtn.Click += new EventHandler(this.CikisBtn_Click);
            // 
            // KaydetBtn
            // 
            this.KaydetBtn.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            this.KaydetBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.KaydetBtn.ImageKey = "disk_3917263.png";
            this.KaydetBtn.ImageList = this.ımageList1;
            this.KaydetBtn.ImeMode = ImeMode.NoControl;
            this.KaydetBtn.Location = new Point(1142, 12);
            this.KaydetBtn.Name = "KaydetBtn";
            this.KaydetBtn.Size = new Size(60, 60);
            this.KaydetBtn.TabIndex = 18;
            this.KaydetBtn.UseVisualStyleBackColor = true;
            this.KaydetBtn.Click += new EventHandler(this.KaydetBtn_Click);
            // 
            // MalzemeTxt
            // 
            this.MalzemeTxt.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            this.MalzemeTxt.Location = new Point(17, 75);
            this.MalzemeTxt.Name = "MalzemeTxt";
            this.MalzemeTxt.Size = new Size(600, 43);
            this.MalzemeTxt.TabIndex = 38;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            this.label1.Location = new Point(12, 47);
            this.label1.Name = "label1";
            this.label1.Size = new Size(91, 25);
            this.label1.TabIndex = 37;
            this.label1.Text = "Malzeme";
            // 
            // MalzemeAckTxt
            // 
            this.MalzemeAckTxt.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            this.MalzemeAckTxt.Location = new Point(667, 75);
            this.MalzemeAckTxt.Name = "MalzemeAckTxt";
            this.MalzemeAckTxt.Size = new Size(600, 43);
            this.MalzemeAckTxt.TabIndex = 40;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            this.label2.Location = new Point(662, 47);
            this.label2.Name = "label2";
            this.label2.Size = new Size(176, 25);
            this.label2.TabIndex = 39;
            this.label2.Text = "Malzeme Açıklama";
            // 
            // MusteriTxt
            // 
            this.MusteriTxt.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            this.MusteriTxt.Location = new Point(17, 149);
            this.MusteriTxt.Name = "MusteriTxt";
            this.MusteriTxt.Size = new Size(600, 43);
            this.MusteriTxt.TabIndex = 42;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            this.label3.Location = new Point(12, 121);
            this.label3.Name = "label3";
            this.label3.Size = new Size(80, 25);
            this.label3.TabIndex = 41;
            this.label3.Text = "Müşteri";
            // 
            // MusteriAckTxt
            // 
            this.MusteriAckTxt.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            this.MusteriAckTxt.Location = new Point(667, 149);
            this.MusteriAckTxt.Name = "MusteriAckTxt";
            this.MusteriAckTxt.Size = new Size(600, 43);
            this.MusteriAckTxt.TabIndex = 44;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            this.label4.Location = new Point(662, 121);
            this.label4.Name = "label4";
            this.label4.Size = new Size(165, 25);
            this.label4.TabIndex = 43;
            this.label4.Text = "Müşteri Açıklama";
            // 
            // AraBtn
            // 
            this.AraBtn.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            this.AraBtn.ImageKey = "pngegg (1).png";
            this.AraBtn.ImageList = this.ımageList1;
            this.AraBtn.ImeMode = ImeMode.NoControl;
            this.AraBtn.Location = new Point(17, 272);
            this.AraBtn.Name = "AraBtn";
            this.AraBtn.Size = new Size(75, 63);
            this.AraBtn.TabIndex = 45;
            this.AraBtn.UseVisualStyleBackColor = true;
            this.AraBtn.Click += new EventHandler(this.AraBtn_Click);
            // 
            // ımageList2
            // 
            this.ımageList2.ImageStream = ((ImageListStreamer)(resources.GetObject("ımageList2.ImageStream")));
            this.ımageList2.TransparentColor = Color.Transparent;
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
            this.MaliAlanAckTxt.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            this.MaliAlanAckTxt.Location = new Point(667, 223);
            this.MaliAlanAckTxt.Name = "MaliAlanAckTxt";
            this.MaliAlanAckTxt.Size = new Size(600, 43);
            this.MaliAlanAckTxt.TabIndex = 49;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            this.label6.Location = new Point(662, 195);
            this.label6.Name = "label6";
            this.label6.Size = new Size(253, 25);
            this.label6.TabIndex = 48;
            this.label6.Text = "Malı Alan Müşteri Açıklama";
            // 
            // MaliAlanTxt
            // 
            this.MaliAlanTxt.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            this.MaliAlanTxt.Location = new Point(17, 223);
            this.MaliAlanTxt.Name = "MaliAlanTxt";
            this.MaliAlanTxt.Size = new Size(600, 43);
            this.MaliAlanTxt.TabIndex = 47;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            this.label7.Location = new Point(12, 195);
            this.label7.Name = "label7";
            this.label7.Size = new Size(168, 25);
            this.label7.TabIndex = 46;
            this.label7.Text = "Malı Alan Müşteri";
            // 
            // ListSerialBul
            // 
            this.ListSerialBul.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold);
            this.ListSerialBul.FullRowSelect = true;
            this.ListSerialBul.HideSelection = false;
            this.ListSerialBul.Location = new Point(17, 341);
            this.ListSerialBul.MultiSelect = false;
            this.ListSerialBul.Name = "ListSerialBul";
            this.ListSerialBul.Size = new Size(1250, 407);
            this.ListSerialBul.TabIndex = 50;
            this.ListSerialBul.UseCompatibleStateImageBehavior = false;
            this.ListSerialBul.View = View.Details;
            this.ListSerialBul.SelectedIndexChanged += new EventHandler(this.ListSerialBul_SelectedIndexChanged);
            // 
            // YeniBtn
            // 
            this.YeniBtn.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            this.YeniBtn.ImageKey = "—Pngtree—vector add icon_4232053.png";
            this.YeniBtn.ImageList = this.ımageList1;
            this.YeniBtn.ImeMode = ImeMode.NoControl;
            this.YeniBtn.Location = new Point(105, 272);
            this.YeniBtn.Name = "YeniBtn";
            this.YeniBtn.Size = new Size(75, 63);
            this.YeniBtn.TabIndex = 51;
            this.YeniBtn.UseVisualStyleBackColor = true;
            // 
            // SeriNoBulForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new Size(1280, 760);
            this.Controls.Add(this.YeniBtn);
            this.Controls.Add(this.ListSerialBul);
            this.Controls.Add(this.MaliAlanAckTxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.MaliAlanTxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.AraBtn);
            this.Controls.Add(this.MusteriAckTxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.MusteriTxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.MalzemeAckTxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.MalzemeTxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.CikisBtn);
            this.Controls.Add(this.KaydetBtn);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SeriNoBulForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Ürün Ekle Form";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Ends any running process named ETCTabTip or TabTip, then starts ETCTabTip.exe through
        /// the shell.
        /// </summary>
        public class KeyboardHelper
        {
            public static void StartOnScreenKeyboard()
            {
                // ETCTabTip işlemini bul
                var processes = Process.GetProcesses();
                foreach (var process in processes.Where(process => process.ProcessName == "ETCTabTip" || process.ProcessName == "TabTip"))
                {
                    // A process may exit between listing and Kill, or may belong to another user;
                    // either error is ignored so the remaining processes are still handled.
                    try { process.Kill(); }
                    catch (InvalidOperationException) { } // already exited
                    catch (System.ComponentModel.Win32Exception) { } // not ours to end
                }

                // Ekran klavyesi başlat
                try
                {
                    ProcessStartInfo startInfo = new ProcessStartInfo
                    {
                        FileName = "ETCTabTip.exe",
                        UseShellExecute = true
                    };
                    // A failure to start is reported in a dialog instead of being thrown.
                    Process.Start(startInfo);
                }
                catch (Exception ex)
                {

                    CustomMessageBox.Show("Ekran klavyesi başlatılırken bir hata oluştu: " + ex.Message, "");
                }
            }

        }
        /// <summary>
        /// Modal dialog with a message and one OK button. The constructor is private, so it is only
        /// reached through Show, which disposes the dialog once ShowDialog returns.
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
                // With the control box hidden the title bar has no close button, so the OK button
                // is the way out.
                this.ControlBox = false;
                this.ClientSize = new System.Drawing.Size(400, 200);

                Label lblMessage = new Label()
                {
                    Text = message,
                    AutoSize = false,
                    Size = new System.Drawing.Size(380, 80),
                    Location = new System.Drawing.Point(10, 20),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new System.Drawing.Font("Arial", 16, FontStyle.Bold)
                };

                Button btnOk = new Button()
                {
                    Text = "Tamam",
                    DialogResult = DialogResult.OK,
                    Location = new Point((this.ClientSize.Width - 100) / 2, 120),
                    Size = new System.Drawing.Size(100, 40),
                    Font = new System.Drawing.Font("Arial", 14, FontStyle.Bold)
                };
                btnOk.Click += (sender, e) => Close();
                this.Controls.Add(lblMessage);
                this.Controls.Add(btnOk);
                // Enter presses OK.
                this.AcceptButton = btnOk;
            }

            public static DialogResult Show(string message, string caption = "")
            {

                using (CustomMessageBox messageBox = new CustomMessageBox(message, caption))
                {
                    return messageBox.ShowDialog();
                }
            }

        }
        /// <summary>
        /// Yes/No variant; Show returns DialogResult.Yes or DialogResult.No depending on the button
        /// pressed.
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
                this.ClientSize = new System.Drawing.Size(400, 200);

                Label lblMessage = new Label()
                {
                    Text = message,
                    AutoSize = false,
                    Size = new System.Drawing.Size(380, 80),
                    Location = new System.Drawing.Point(10, 20),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new System.Drawing.Font("Arial", 16, FontStyle.Bold)
                };
                this.Controls.Add(lblMessage);

                Button btnYes = new Button()
                {
                    Text = "Evet",
                    DialogResult = DialogResult.Yes,
                    Size = new System.Drawing.Size(100, 40),
                    Font = new System.Drawing.Font("Arial", 14, FontStyle.Bold),
                    Location = new Point((this.ClientSize.Width / 2) - 120, 120)
                };
                btnYes.Click += (sender, e) => Close();
                this.Controls.Add(btnYes);

                Button btnNo = new Button()
                {
                    Text = "Hayır",
                    DialogResult = DialogResult.No,
                    Size = new System.Drawing.Size(100, 40),
                    Font = new System.Drawing.Font("Arial", 14, FontStyle.Bold),
                    Location = new Point((this.ClientSize.Width / 2) + 20, 120)
                };
                btnNo.Click += (sender, e) => Close();
                this.Controls.Add(btnNo);
                // Enter chooses Yes. No CancelButton is set, so Escape does not choose No.
                this.AcceptButton = btnYes;
            }

            public static DialogResult Show(string message, string caption = "")
            {
                using (CustomMessageBox1 messageBox = new CustomMessageBox1(message, caption))
                {
                    return messageBox.ShowDialog();
                }
            }
        }
    }
}
