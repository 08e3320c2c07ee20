/*
 * Completes one service job identified by a breakdown type and number. On load it restores a local
 * draft (a JSON file plus three signature JPEGs), shows the job's photos from a per-job folder,
 * and sends a GETLISTWORKS request through the Canias object. The user then edits the texts,
 * product rows (through UrunEkleForm), signatures (through ImzaForm) and photos (through
 * FotoEkleForm). On save it checks the required fields, rewrites the local draft, and sends a
 * GETFINISHWORK request carrying the texts, the product table and the photos. On a parsed reply it
 * can pass the signatures to BitmisIsForm, then it closes.
 */
using Newtonsoft.Json;
using System;
using System.Security;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using AForge.Video;
using AForge.Video.DirectShow;
using System.Runtime.InteropServices;

namespace ZaltaLix
{
    public partial class BitirForm : Form
    {
        /// <summary>
        /// Set by each signature click handler from its sender, so the image returned by ImzaForm
        /// lands in the box that was clicked.
        /// </summary>
        private PictureBox selectedPictureBox;
        private const byte VK_LWIN = 0x5B; // Sol Windows tuşu
        private const byte VK_H = 0x48; // H tuşu
        private const uint KEYEVENTF_KEYDOWN = 0x0000; // Tuşa basma olayı
        private const uint KEYEVENTF_KEYUP = 0x0002; // Tuşu bırakma olayı

        [DllImport("user32.dll")]
        public static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, int dwExtraInfo);

        /// <summary>
        /// Makes a RichTextBox show gray hint text while it is empty. The Enter and Leave handlers
        /// are attached only when the box is empty at the time of the call. A box that already
        /// holds text only turns black and never shows the hint, even if it is cleared later.
        /// </summary>
        private void SetPlaceholder(RichTextBox rtb, string placeholderText)
        {
            // Whitespace-only text counts as empty here, so it is replaced by the hint.
            if (!string.IsNullOrWhiteSpace(rtb.Text))
            {
                rtb.ForeColor = Color.Black;
                return;
            }

            rtb.ForeColor = Color.Gray;
            rtb.Text = placeholderText;

            // Clears the box on focus only while it still holds exactly the hint, so text the user
            // typed is kept.
            rtb.Enter += (s, e) =>
            {
                if (rtb.Text == placeholderText)
                {
                    rtb.Text = "";
                    rtb.ForeColor = Color.Black;
                }
            };

            // On leaving with blank or whitespace-only text, the hint is put back. KaydetBtn_Click
            // relies on this hint text to find required fields the user left unfilled.
            rtb.Leave += (s, e) =>
            {
                if (string.IsNullOrWhiteSpace(rtb.Text))
                {
                    rtb.Text = placeholderText;
                    rtb.ForeColor = Color.Gray;
                }
            };
        }

        /// <summary>
        /// Read-only access to the product ListView for callers outside this form.
        /// </summary>
        public ListView AnaUrunListPublic
        {
            get { return AnaUrunList; }
        }

        private void SimulateKeyPress(byte key)
        {
            keybd_event(key, 0, KEYEVENTF_KEYDOWN, 0);
        }

        private void SimulateKeyRelease(byte key)
        {
            keybd_event(key, 0, KEYEVENTF_KEYUP, 0);
        }

        /// <summary>
        /// Sends every request of this form through CaniasAction and supplies the SCompany value
        /// that leads each request.
        /// </summary>
        Canias canias = new Canias();
        /// <summary>
        /// Set to 0 by BtnEkle_Click and to 1 by BtnDuzenle_Click before UrunEkleForm is opened.
        /// </summary>
        public int modi = 0;
        string sckullanici;
        string scsifre;
        string ScBreakdownType;
        string ScBreakdownNum;
        /// <summary>
        /// One shared loading overlay. Load, save and edit show it around slow work and hide it
        /// before any message box.
        /// </summary>
        ObraTra.LoadingForm loading = new ObraTra.LoadingForm();
        /// <summary>
        /// Holds the most recently constructed BitirForm.
        /// </summary>
        public static BitirForm Instance;
        /// <summary>
        /// These fields are filled from the selected product row by
        /// AnaUrunList_SelectedIndexChanged and read by BtnDuzenle_Click to preselect the edit
        /// form's combo boxes.
        /// </summary>
        public string serino;
        public string servistipi;
        public string soruntipi;
        public string sorundetay;
        public string cozumtipi;
        public string malzemeaciklama;
        /// <summary>
        /// Keeps the credentials for every CaniasAction call. The breakdown type and number are
        /// used as the key for the draft files, the photo folder and every request.
        /// </summary>
        public BitirForm(string kullanici, string sifre, string breakdowntype, string breakdownnum)
        {
            InitializeComponent();
            sckullanici = kullanici;
            scsifre = sifre;
            ScBreakdownNum = breakdownnum;
            ScBreakdownType = breakdowntype;
            Instance = this; // Statik oĝlu atanıyor
        }

        /// <summary>
        /// Returns a new width×height bitmap drawn from the file.
        /// </summary>
        private Image CreateThumbnail(string filePath, int width, int height)
        {
            // The source image is disposed before returning, and only the new bitmap is kept. This
            // means the photo file is not held open, so the delete button in LoadPhotos can remove
            // it.
            using (var img = Image.FromFile(filePath))
            {
                Bitmap thumb = new Bitmap(width, height); // Boyutu küçültüyoruz
                using (Graphics g = Graphics.FromImage(thumb))
                {
                    g.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    // Scales to exactly width×height without keeping the aspect ratio; Zoom on the
                    // PictureBox then shows it unchanged.
                    g.DrawImage(img, 0, 0, width, height); // Thumbnail oluştur
                }
                return thumb;
            }
        }

        /// <summary>
        /// Rebuilds the photo strip from the job's picture folder. Each .jpg becomes a 120×120
        /// panel with a 100×100 thumbnail and a red X button that deletes the file after a Yes
        /// answer. It creates the folder on first use.
        /// </summary>
        public void LoadPhotos()
        {
            string initialPath = Application.StartupPath;

            string picturesFolder = Path.Combine(initialPath, "pictures");
            // The type and number are joined with no separator. For example, type "AB" and number
            // "123" give the folder "AB123". The draft files in form_kayitlari use "AB_123"
            // instead.
            string folderName = ScBreakdownType + ScBreakdownNum; // Klasör adı
            string subFolderPath = Path.Combine(picturesFolder, folderName);

            if (!Directory.Exists(subFolderPath))
            {
                Directory.CreateDirectory(subFolderPath); // Eğer klasör yoksa oluştur
            }

            // Önce önceki fotoğrafları temizle
            flowLayoutPanelPhotos.Controls.Clear();

            // Only files matching *.jpg are listed; GetPictures uses the same pattern, so the
            // strip matches what is sent on save.
            string[] photos = Directory.GetFiles(subFolderPath, "*.jpg");

            foreach (string photoPath in photos)
            {
                // Her fotoğraf için bir panel oluştur
                Panel photoPanel = new Panel
                {
                    Width = 120, // Panel genişliği
                    Height = 120, // Panel yüksekliği
                    Margin = new Padding(5),
                    Tag = photoPath // Panelde fotoğraf yolu tutulacak
                };

                PictureBox photoBox = new PictureBox
                {
                    SizeMode = PictureBoxSizeMode.Zoom,
                    Width = 100, // İçindeki PictureBox genişliği
                    Height = 100, // İçindeki PictureBox yüksekliği
                    Top = 10, // Panelin içinde biraz boşluk bırak
                    Left = 10,
                    Image = CreateThumbnail(photoPath, 100, 100) // Düzgün boyutta thumbnail oluştur
                };

                // Left = 90 with width 25 places the button from x 90 to 115, in the panel's
                // top-right corner.
                Button deleteButton = new Button
                {
                    Text = "X",
                    Width = 25,
                    Height = 25,
                    Top = 0,
                    Left = 120 - 30,
                    BackColor = Color.Red,
                    ForeColor = Color.White,
                    FlatStyle = FlatStyle.Flat,
                    Font = new Font("Arial", 10, FontStyle.Bold)
                };
                deleteButton.FlatAppearance.BorderSize = 0;

                // Each iteration captures its own photoPath and photoPanel, so every X button
                // removes only its own file and panel.
                deleteButton.Click += (s, ev) =>
                {
                    DialogResult result = CustomMessageBox1.Show("Bu fotoğrafı silmek istediğinize emin misiniz?", "Fotoğraf Sil");

                    if (result == DialogResult.Yes)
                    {
                        if (File.Exists(photoPath))
                        {
                            File.Delete(photoPath); // Förülükten fotoğrafı siliyoruz
                        }
                        flowLayoutPanelPhotos.Controls.Remove(photoPanel); // Panel içindeki fotoğrafı siliyoruz
                        // Removing the panel from the FlowLayoutPanel does not dispose it, so it
                        // is disposed here explicitly.
                        photoPanel.Dispose(); // Belleği temizlemek için paneli dispose et
                    }
                };

                // Panelin içine PictureBox ekle
                photoPanel.Controls.Add(photoBox);

                // Butonu panelin en üstüne ekle, böylece fotoğraf buttona sığmaz
                photoPanel.Controls.Add(deleteButton);
                // Keeps the X above the thumbnail where the two overlap.
                deleteButton.BringToFront(); // Butonu her zaman en üste çıkarır

                // FlowLayoutPanel içine paneli ekle
                flowLayoutPanelPhotos.Controls.Add(photoPanel);
            }
        }

        private void BtnImzaSil_Click(object sender, EventArgs e)
        {
            FirmaGorevliImza.Image = null;
        }

        private void DetayliTxt_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The photo form opens non-modally with the same job key. The strip here shows new photos
        /// only when LoadPhotos runs again.
        /// </summary>
        private void BtnFotoEkle_Click(object sender, EventArgs e)
        {
            FotoEkleForm fotoeklefrm = new FotoEkleForm(sckullanici, scsifre, ScBreakdownType, ScBreakdownNum);
            fotoeklefrm.Show();
        }
        /// <summary>
        /// Writes the current draft to form_kayitlari: the nine text fields and each product row as
        /// a list of its subitem texts. Each signature present is also saved as a JPEG next to it.
        /// An existing file with the same name is overwritten.
        /// </summary>
        private void FormuKaydet()
        {
            var data = new BitirFormJsonData
            {
                MontajYeri = MontajYeriTxt.Text,
                DetayliAciklama = DetayliTxt.Text,
                CozumAciklama = CozumTxt.Text,
                FirmaGorevlisi = FirmaGorevliTxt.Text,
                FirmaUnvan = FirmaGorevliUnvanTxt.Text,
                KurumGorevlisi = KurumGorevliTxt.Text,
                KurumUnvan = KurumGorevliUnvanTxt.Text,
                KurumYetkili = KurumYetkiliTxt.Text,
                KurumYetkiliUnvan = KurumYetkiliUnvanTxt.Text,
                AnaUrunListesi = AnaUrunList.Items.Cast<ListViewItem>()
                    .Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>()
                        .Select(s => s.Text).ToList()).ToList()
            };

            string initialPath = Application.StartupPath;
            string folderPath = Path.Combine(initialPath, "form_kayitlari");
            if (!Directory.Exists(folderPath)) Directory.CreateDirectory(folderPath);

            // For example, type "AB" and number "123" give AB_123.json, and the signatures are
            // saved as AB_123_firmaimza.jpeg and so on.
            string filePath = Path.Combine(folderPath, ScBreakdownType + "_" + ScBreakdownNum + ".json");
            File.WriteAllText(filePath, JsonConvert.SerializeObject(data, Newtonsoft.Json.Formatting.Indented));

            // A box with no image writes nothing, so a JPEG saved earlier at that path stays on
            // disk and is loaded again by FormuYukle.
            SavePictureBoxImage(FirmaGorevliImza, Path.Combine(folderPath, ScBreakdownType + "_" + ScBreakdownNum + "_firmaimza.jpeg"));
            SavePictureBoxImage(KurumGorevliImza, Path.Combine(folderPath, ScBreakdownType + "_" + ScBreakdownNum + "_kurumgorevliimza.jpeg"));
            SavePictureBoxImage(KurumYetkiliImza, Path.Combine(folderPath, ScBreakdownType + "_" + ScBreakdownNum + "_kurumyetkiliimza.jpeg"));
        }
        /// <summary>
        /// Reverses FormuKaydet: fills the texts, product rows and signatures from the job's JSON
        /// and JPEG files in form_kayitlari.
        /// </summary>
        private void FormuYukle()
        {
            string initialPath = Application.StartupPath;
            string folderPath = Path.Combine(initialPath, "form_kayitlari");
            string filePath = Path.Combine(folderPath, ScBreakdownType + "_" + ScBreakdownNum + ".json");

            // With no draft file, the form is left as the designer built it; the signature files
            // are not looked for either.
            if (File.Exists(filePath))
            {
                var data = JsonConvert.DeserializeObject<BitirFormJsonData>(File.ReadAllText(filePath));
                MontajYeriTxt.Text = data.MontajYeri;
                DetayliTxt.Text = data.DetayliAciklama;
                CozumTxt.Text = data.CozumAciklama;
                FirmaGorevliTxt.Text = data.FirmaGorevlisi;
                FirmaGorevliUnvanTxt.Text = data.FirmaUnvan;
                KurumGorevliTxt.Text = data.KurumGorevlisi;
                KurumGorevliUnvanTxt.Text = data.KurumUnvan;
                KurumYetkiliTxt.Text = data.KurumYetkili;
                KurumYetkiliUnvanTxt.Text = data.KurumYetkiliUnvan;

                AnaUrunList.Items.Clear();
                foreach (var urun in data.AnaUrunListesi)
                {
                    // The first string of each row becomes the item text and the rest become
                    // subitems, so every stored row needs at least one entry.
                    var item = new ListViewItem(urun[0]);
                    for (int i = 1; i < urun.Count; i++) item.SubItems.Add(urun[i]);
                    AnaUrunList.Items.Add(item);
                }

                string firmaImagePath = Path.Combine(folderPath, ScBreakdownType + "_" + ScBreakdownNum + "_firmaimza.jpeg");
                if (File.Exists(firmaImagePath))
                    FirmaGorevliImza.Image = LoadImageCopy(firmaImagePath);

                string kurumImagePath = Path.Combine(folderPath, ScBreakdownType + "_" + ScBreakdownNum + "_kurumgorevliimza.jpeg");
                if (File.Exists(kurumImagePath))
                    KurumGorevliImza.Image = LoadImageCopy(kurumImagePath);

                string kurumYetkiliImagePath = Path.Combine(folderPath, ScBreakdownType + "_" + ScBreakdownNum + "_kurumyetkiliimza.jpeg");
                if (File.Exists(kurumYetkiliImagePath))
                    KurumYetkiliImza.Image = LoadImageCopy(kurumYetkiliImagePath);
            }
        }

        /// <summary>
        /// Loads an image that does not depend on the file afterwards.
        /// </summary>
        private Image LoadImageCopy(string path)
        {
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
            using (var img = Image.FromStream(fs))
            {
                // The copy is made while the stream is still open; after the using blocks the file
                // is closed. FormuKaydet can then save a new signature over this same path.
                return new Bitmap(img);
            }
        }
        /// <summary>
        /// Saves the box's image as JPEG, or does nothing when the box is empty.
        /// </summary>
        private void SavePictureBoxImage(PictureBox pic, string path)
        {
            if (pic.Image != null)
            {
                pic.Image.Save(path, System.Drawing.Imaging.ImageFormat.Jpeg);
            }
        }
        /// <summary>
        /// Shape of the draft JSON. Its property names are the JSON keys, so renaming one stops
        /// older draft files from filling that field.
        /// </summary>
        public class BitirFormJsonData
        {
            public string MontajYeri { get; set; }
            public string DetayliAciklama { get; set; }
            public string CozumAciklama { get; set; }
            public string FirmaGorevlisi { get; set; }
            public string FirmaUnvan { get; set; }
            public string KurumGorevlisi { get; set; }
            public string KurumUnvan { get; set; }
            public string KurumYetkili { get; set; }
            public string KurumYetkiliUnvan { get; set; }
            /// <summary>
            /// Starts as an empty list, so a new object always serializes the key as a list.
            /// </summary>
            public List<List<string>> AnaUrunListesi { get; set; } = new List<List<string>>();
        }

        /// <summary>
        /// Restarts the on-screen keyboard. Any running process named ETCTabTip or TabTip is ended,
        /// and then ETCTabTip.exe is launched through the shell.
        /// </summary>
        public class KeyboardHelper
        {
            public static void StartOnScreenKeyboard()
            {
                // Mevcut klavye açık mı kontrol ediyoruz
                var processes = Process.GetProcesses();
                // Process names are compared without the .exe extension, as ProcessName reports
                // them.
                foreach (var process in processes.Where(process => process.ProcessName == "ETCTabTip" || process.ProcessName == "TabTip"))
                {
                    try { process.Kill(); } // Eğer açıksa, kapat
                    catch (InvalidOperationException) { } // already exited
                    catch (System.ComponentModel.Win32Exception) { } // not ours to end
                }

                try
                {
                    // Tablet klavyesi doğrudan başlatılıyor
                    ProcessStartInfo psi = new ProcessStartInfo
                    {
                        FileName = "ETCTabTip.exe",
                        UseShellExecute = true
                    };
                    // UseShellExecute lets the shell resolve ETCTabTip.exe from its usual search
                    // locations; a failure is only reported in a message box.
                    Process.Start(psi);
                }
                catch (Exception ex)
                {
                    CustomMessageBox.Show("Ekran klavyesi başlatılırken bir hata oluştu: " + ex.Message, "");
                }
            }
        }

        /// <summary>
        /// Restores the draft, shows the photos and asks the server for the job's work list. Any
        /// RSMSJ text in the reply is shown to the user. The finally block always sets the
        /// company-staff fields and the placeholders, even if the request fails.
        /// </summary>
        private async void BitirForm_Load(object sender, EventArgs e)
        {
            // The draft is loaded first; the next line then replaces the saved company staff name
            // with the user's own name.
            FormuYukle();
            // Dots become spaces and letters become upper case, so a login such as "ab.cd" is
            // shown as "AB CD".
            FirmaGorevliTxt.Text = sckullanici.Replace('.', ' ').ToUpper();
            try
            {
                loading.TopMost = true;
                loading.Show();
                LoadPhotos();
                // For example, with company C, type AB and number 123 the parameter is
                // GETLISTWORKS@C#AB#123.
                string sendaction = "<PARAMETERS><PARAM>GETLISTWORKS@" + canias.SCompany + "#" + ScBreakdownType + "#" + ScBreakdownNum + "</PARAM></PARAMETERS>";
                string call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                // These three replies mean there is nothing to parse; only other replies are read
                // as XML.
                if (call != "HATA" && call != "Liste bulunmadı." && call != "")
                {
                    DataSet ds = new DataSet();
                    XmlTextReader reader = new XmlTextReader(new StringReader(call));
                    ds.ReadXml(reader);

                    // A reply with no table throws here, and the catch shows the exception text.
                    DataTable dt = ds.Tables[0];

                    foreach (DataRow row in dt.Rows)
                    {
                        // One message box per row with a non-empty RSMSJ; the overlay is hidden
                        // first so the box is not behind it.
                        if (!string.IsNullOrEmpty(row["RSMSJ"].ToString()))
                        {
                            loading.Hide();
                            CustomMessageBox.Show(row["RSMSJ"].ToString(), "");
                        }
                    }

                }
            }
            catch (Exception hataa)
            {
                // Shows the full exception text, including its stack trace.
                CustomMessageBox.Show(hataa.ToString(), "");
            }
            finally
            {
                loading.Hide();
                // This fixed title replaces any saved title. Because both company-staff boxes are
                // filled by now, SetPlaceholder only makes them black.
                FirmaGorevliUnvanTxt.Text = "Biyomedikal Cihaz Teknikeri";
                // Empty institution boxes get their gray hints here. KaydetBtn_Click later treats
                // those hint texts as unfilled.
                SetPlaceholder(FirmaGorevliTxt, "Adı Soyadı");
                SetPlaceholder(FirmaGorevliUnvanTxt, "Ünvanı");
                SetPlaceholder(KurumGorevliTxt, "Adı Soyadı");
                SetPlaceholder(KurumGorevliUnvanTxt, "Ünvanı");
                SetPlaceholder(KurumYetkiliTxt, "Adı Soyadı");
                SetPlaceholder(KurumYetkiliUnvanTxt, "Ünvanı");
            }

        }

        private void CozumTxt_Click(object sender, EventArgs e)
        {
        }

        private void YetkiliTxt_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens the product form non-modally in add mode (modi 0) for the same job.
        /// </summary>
        private void BtnEkle_Click(object sender, EventArgs e)
        {
            modi = 0;
            UrunEkleForm uruneklefrm = new UrunEkleForm(sckullanici, scsifre, ScBreakdownType, ScBreakdownNum);
            uruneklefrm.Show();
        }

        /// <summary>
        /// Turns the product rows into an XML string. Each row becomes an Item element with one
        /// child per subitem, named after that column's header text.
        /// </summary>
        private string GetListViewXml()
        {
            var xml = new XElement("AnaUrunList");

            foreach (ListViewItem item in AnaUrunList.Items)
            {
                var itemXml = new XElement("Item");
                for (int i = 0; i < item.SubItems.Count; i++)
                {
                    // The header text becomes an element name, so every header must be a valid XML
                    // name. Also, a row with more subitems than there are columns would index past
                    // Columns.
                    string columnName = AnaUrunList.Columns[i].Text; // Başlığın adını al
                    itemXml.Add(new XElement(columnName, item.SubItems[i].Text));
                }
                xml.Add(itemXml);
            }

            return xml.ToString();
        }
        /// <summary>
        /// Returns the job's .jpg photos as Base64 strings joined by '@', or "yok" when the folder
        /// is missing or holds none.
        /// </summary>
        private string GetPictures()
        {
            string initialPath = Application.StartupPath;
            string picturesFolder = Path.Combine(initialPath, "pictures");
            string folderName = ScBreakdownType + ScBreakdownNum; // Klasör adı
            string subFolderPath = Path.Combine(picturesFolder, folderName);

            if (Directory.Exists(subFolderPath))
            {
                string[] photos = Directory.GetFiles(subFolderPath, "*.jpg");

                if (photos.Length > 0)
                {
                    // Fotoğrafları Base64 formatına çevir
                    IEnumerable<string> photoList = photos.Select(path =>
                    {
                        byte[] imageBytes = File.ReadAllBytes(path); // Fotoğrafı oku
                        return Convert.ToBase64String(imageBytes); // Base64'e çevir
                    });

                    // The Base64 alphabet has no '@' or '#', so neither this separator nor the '#'
                    // field separator of the request can occur inside a photo.
                    return String.Join("@", photoList); // Tüm fotoğrafları "@" ile birleştir
                }
                else
                {
                    // The same marker is returned for an empty folder and for a missing one.
                    return "yok";
                }
            }
            else
            {
                return "yok";
            } 
        }

        /// <summary>
        /// Encodes the company staff signature as Base64 JPEG, or returns "" when none was drawn;
        /// the result goes to BitmisIsForm.GetForm.
        /// </summary>
        private string FirmaGorevliImzaKaydet()
        {
            if (FirmaGorevliImza.Image != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    FirmaGorevliImza.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg); // Resmi JPEG formatında kaydediyoruz
                    return Convert.ToBase64String(ms.ToArray()); // Resmi Base64 formatına dönüştürüyoruz
                }
            }
            return "";
        }
        /// <summary>
        /// Same encoding for the institution staff signature.
        /// </summary>
        private string KurumGorevliImzaKaydet()
        {
            if (KurumGorevliImza.Image != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    KurumGorevliImza.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg); // Resmi JPEG formatında kaydediyoruz
                    return Convert.ToBase64String(ms.ToArray()); // Resmi Base64 formatına dönüştürüyoruz
                }
            }
            return "";
        }

        /// <summary>
        /// Same encoding for the institution officer signature, which is optional.
        /// </summary>
        private string KurumYetkiliImzaKaydet()
        {
            if (KurumYetkiliImza.Image != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    KurumYetkiliImza.Image.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg); // Resmi JPEG formatında kaydediyoruz
                    return Convert.ToBase64String(ms.ToArray()); // Resmi Base64 formatına dönüştürüyoruz
                }
            }
            return "";
        }

        private void MontajYeriTxt_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Clears only the displayed signature; the JPEG from an earlier save stays on disk.
        /// </summary>
        private void BtnKurumGorevliSil_Click(object sender, EventArgs e)
        {
            KurumGorevliImza.Image = null;
        }

        private void BtnKurumYetkiliSil_Click(object sender, EventArgs e)
        {
            KurumYetkiliImza.Image = null;
        }

        /// <summary>
        /// Opens the signature pad modally and, on OK, puts its image into the clicked box; Cancel
        /// leaves the old signature.
        /// </summary>
        private void FirmaGorevliImza_Click(object sender, EventArgs e)
        {
            // İmza formunu açıyoruz
            selectedPictureBox = sender as PictureBox; // Hangi PictureBox'a tıklandığı alıyoruz
            ObraTra.ImzaForm imzaFormu = new ObraTra.ImzaForm();
            // ShowDialog blocks until the pad closes, so ImzaResmi is read only after the user has
            // finished.
            if (imzaFormu.ShowDialog() == DialogResult.OK)
            {
                // İmzayı PictureBox'a gönderiyoruz
                selectedPictureBox.Image = imzaFormu.ImzaResmi;
            }
            imzaFormu.Dispose(); // a dialog is not disposed on close; ImzaResmi is a copy
        }

        private void KurumGorevliImza_Click(object sender, EventArgs e)
        {
            // İmza formunu açıyoruz
            selectedPictureBox = sender as PictureBox; // Hangi PictureBox'a tıklandığı alıyoruz
            ObraTra.ImzaForm imzaFormu = new ObraTra.ImzaForm();
            if (imzaFormu.ShowDialog() == DialogResult.OK)
            {
                // İmzayı PictureBox'a gönderiyoruz
                selectedPictureBox.Image = imzaFormu.ImzaResmi;
            }
            imzaFormu.Dispose(); // a dialog is not disposed on close; ImzaResmi is a copy
        }

        private void KurumYetkiliImza_Click(object sender, EventArgs e)
        {
            // İmza formunu açıyoruz
            selectedPictureBox = sender as PictureBox; // Hangi PictureBox'a tıklandığı alıyoruz
            ObraTra.ImzaForm imzaFormu = new ObraTra.ImzaForm();
            if (imzaFormu.ShowDialog() == DialogResult.OK)
            {
                // İmzayı PictureBox'a gönderiyoruz
                selectedPictureBox.Image = imzaFormu.ImzaResmi;
            }
            imzaFormu.Dispose(); // a dialog is not disposed on close; ImzaResmi is a copy
        }

        private void BtnFirmaGorevliSil_Click(object sender, EventArgs e)
        {
            FirmaGorevliImza.Image = null;
        }

        /// <summary>
        /// Saves the job. It checks the required fields, writes the local draft, then sends
        /// GETFINISHWORK with the texts, the escaped product table and the photos. It closes the
        /// form once the reply is parsed, and otherwise stays open with an error message.
        /// </summary>
        private async void KaydetBtn_Click(object sender, EventArgs e)
        {
            // Plain emptiness is tested only where no hint is set; for boxes with hints, their
            // exact hint text also counts as unfilled. The institution officer's name and title
            // are optional.
            if (string.IsNullOrEmpty(DetayliTxt.Text) || 
                string.IsNullOrEmpty(CozumTxt.Text) || 
                string.IsNullOrEmpty(FirmaGorevliTxt.Text) || 
                string.IsNullOrEmpty(MontajYeriTxt.Text) || 
                FirmaGorevliTxt.Text == "Adı Soyadı" || 
                FirmaGorevliUnvanTxt.Text == "Ünvanı" || 
                KurumGorevliTxt.Text == "Adı Soyadı" || KurumGorevliUnvanTxt.Text == "Ünvanı")
            {
                CustomMessageBox.Show("Lütfen Tüm Alanları Doldurunuz!", "");
                return;
            }
            try
            {
                // The draft is written before any request, so the entered data stays on disk even
                // if the request fails.
                FormuKaydet();
                loading.TopMost = true;
                loading.Show();

                // Newlines and three-space runs are removed, and then angle brackets become '$'
                // and '%'. The table thus travels as plain text inside PARAM instead of as nested
                // elements.
                string tablo = GetListViewXml();
                tablo = tablo.Replace("\r\n", "");
                tablo = tablo.Replace("   ", "");
                // For example, <Item><Kunye>X</Kunye></Item> becomes $Item%$Kunye%X$/Kunye%$/Item%
                // after these two lines.
                tablo = tablo.Replace("<", "$");
                tablo = tablo.Replace(">", "%");
                // The request itself is XML, so the table's own escapes ("&amp;") are escaped once
                // more, like the typed texts below, and reach the receiver as they were written.
                tablo = SecurityElement.Escape(tablo);

                // The photos are sent as the last '#' field, as a '@'-joined Base64 list or "yok".
                string foto = GetPictures();
                string FirmaGorevli = FirmaGorevliImzaKaydet();
                string KurumGorevli = KurumGorevliImzaKaydet();
                string KurumYetkili = KurumYetkiliImzaKaydet();
                // The optional officer fields are emptied when they still show their hints, so the
                // hint text is not passed on to BitmisIsForm.
                if(KurumYetkiliTxt.Text == "Adı Soyadı")
                {
                    KurumYetkiliTxt.Text = "";
                }
                if (KurumYetkiliUnvanTxt.Text == "Ünvanı")
                {
                    KurumYetkiliUnvanTxt.Text = "";
                }

                // The ERP call is one '#'-separated string in a fixed order: company, type,
                // number, detail, solution, product table, photos. Any '#' typed into the text
                // boxes shifts every field after it; '<' and '&' are escaped for the XML.
                string sendaction = "<PARAMETERS><PARAM>GETFINISHWORK@" + canias.SCompany + "#" + ScBreakdownType + "#" 
                    + ScBreakdownNum + "#" + SecurityElement.Escape(DetayliTxt.Text) + "#" + SecurityElement.Escape(CozumTxt.Text) + "#" + tablo + "#" + foto + "</PARAM></PARAMETERS>";
                // The request runs asynchronously, so the UI thread stays free while the overlay
                // is shown.
                string call = await canias.CaniasAction(sckullanici, scsifre, sendaction);
                await Task.Delay(3000);
                // The same three replies as in Load count as failure; any other reply is parsed,
                // and the form then closes.
                if (call != "HATA" && call != "Liste bulunmadı." && call != "")
                {
                    DataSet ds = new DataSet();
                    XmlTextReader reader = new XmlTextReader(new StringReader(call));
                    ds.ReadXml(reader);

                    DataTable dt = ds.Tables[0];

                    // For each row with an RSMSJ message, the message is shown and the user is
                    // asked whether to produce the form.
                    foreach (DataRow row in dt.Rows)
                    {
                        if (!string.IsNullOrEmpty(row["RSMSJ"].ToString()))
                        {
                            loading.Hide();

                            CustomMessageBox.Show(row["RSMSJ"].ToString(), "");
                            DialogResult result = CustomMessageBox1.Show("Form Almak İstiyor Musunuz?", "Form");

                            if (result == DialogResult.Yes)
                            {
                                // A new BitmisIsForm is created only when none exists or the last
                                // one was disposed. The new object is not stored here, and the
                                // next line reaches it only through BitmisIsForm.Instance.
                                if (BitmisIsForm.Instance == null || BitmisIsForm.Instance.IsDisposed)
                                {
                                    new BitmisIsForm(sckullanici, scsifre);
                                }

                                // Passes the job key and, for each of the three roles, the name,
                                // title and Base64 signature, with the label "BİTİR".
                                BitmisIsForm.Instance.GetForm(ScBreakdownType, ScBreakdownNum, MontajYeriTxt.Text, FirmaGorevliTxt.Text, FirmaGorevliUnvanTxt.Text, FirmaGorevli, KurumGorevliTxt.Text, KurumGorevliUnvanTxt.Text, KurumGorevli, KurumYetkiliTxt.Text, KurumYetkiliUnvanTxt.Text, KurumYetkili, "BİTİR");
                                await Task.Delay(5000);
                            }
                        }
                    }
                    // Reached for every parsed reply, whether or not a row held a message.
                    Close();
                }
                else
                {
                    // Failure sentinel: the overlay is hidden and the form stays open, so the user
                    // can try again. The local draft has already been saved.
                    loading.Hide();

                    CustomMessageBox.Show("Kayıt Yapılamadı!", "");
                }
            }
            catch (Exception hataa)
            {
                loading.Hide();

                CustomMessageBox.Show("Hata " + hataa.ToString(), "");
            }
            finally
            {
                loading.Hide();
            }

        }

        /// <summary>
        /// A fixed 400×200 modal message box with a single Tamam button, which returns
        /// DialogResult.OK.
        /// </summary>
        public class CustomMessageBox : Form
        {
            /// <summary>
            /// Private, so the only way to use the box is Show. With ControlBox off, the box has no
            /// title-bar close, and the button is the way out.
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

                // x = (400 − 100) / 2 = 150 centers the 100-pixel-wide button.
                Button okButton = new Button
                {
                    Text = "Tamam",
                    DialogResult = DialogResult.OK,
                    Location = new Point((ClientSize.Width - 100) / 2, 120),
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold)
                };
                okButton.Click += (sender, e) => this.Close();
                this.Controls.Add(okButton);

                // Pressing Enter presses the button.
                this.AcceptButton = okButton;
            }

            /// <summary>
            /// The using block disposes the box as soon as ShowDialog returns its result.
            /// </summary>
            public static DialogResult Show(string message, string caption = "")
            {
                using (var form = new CustomMessageBox(message, caption))
                {
                    return form.ShowDialog();
                }
            }
        }
        /// <summary>
        /// A Yes/No variant of the message box. Callers act only on DialogResult.Yes.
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

                // Yeni mesaj kutusu için label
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

                // Yes sits at x = 200 − 120 = 80 and No at x = 220. Both are 100 pixels wide, so
                // they span 80–180 and 220–320, a 40-pixel gap centered at x = 200.
                Button yesButton = new Button
                {
                    Text = "Evet",
                    DialogResult = DialogResult.Yes,
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                    Location = new Point(ClientSize.Width / 2 - 120, 120)
                };
                yesButton.Click += (sender, e) => this.Close();
                this.Controls.Add(yesButton);

                Button noButton = new Button
                {
                    Text = "Hayır",
                    DialogResult = DialogResult.No,
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                    Location = new Point(ClientSize.Width / 2 + 20, 120)
                };
                noButton.Click += (sender, e) => this.Close();
                this.Controls.Add(noButton);

                // Pressing Enter answers Yes; no cancel button is set, so Escape does nothing.
                this.AcceptButton = yesButton;
            }

            /// <summary>
            /// Belirtilen mesajı göstermek için CustomMessageBox formunu modal olarak gösterir.
            /// </summary>
            /// <param name="message">Görüntülenecek mesaj</param>
            /// <param name="caption">Mesajın başlığı</param>
            /// <returns>Kullanıcının seçimine göre DialogResult döner.</returns>
            public static DialogResult Show(string message, string caption = "")
            {
                // Disposed on return, like CustomMessageBox.Show.
                using (var form = new CustomMessageBox1(message, caption))
                {
                    return form.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Removes the selected product row after a Yes answer, or asks the user to select a row
        /// first.
        /// </summary>
        private void BtnSil_Click(object sender, EventArgs e)
        {
            // Seçili öğe varsa devam et
            if (AnaUrunList.SelectedItems.Count > 0)
            {
                // Kullanıcıya sorma
                DialogResult confirmResult = CustomMessageBox1.Show("Silmek İstediğinize Emin Misiniz?", "Silme Onayı");

                // Eğer kullanıcı "Evet" derse, öğeleri sil
                if (confirmResult == DialogResult.Yes)
                {
                    // MultiSelect is false in the designer, so this loop sees at most one item.
                    foreach (ListViewItem item in AnaUrunList.SelectedItems)
                    {
                        AnaUrunList.Items.Remove(item); // Seçili öğeyi kaldır
                    }
                }
            }
            else
            {
                CustomMessageBox.Show("Lütfen Listeden Bir Kayıt Seçiniz!", "");
            }
        }

        /// <summary>
        /// Runs after Load, so the columns are sized to the rows that FormuYukle restored.
        /// </summary>
        private void BitirForm_Shown(object sender, EventArgs e)
        {
            foreach (ColumnHeader ch in AnaUrunList.Columns)
            {
                // A width of -2 makes a ListView column fit both its header and its widest
                // content.
                ch.Width = -2; // Sütun genişliğini içerik ve başlığa göre ayarla
            }
        }

        /// <summary>
        /// Opens the product form in edit mode (modi 1) with its combo boxes preselected from the
        /// fields that AnaUrunList_SelectedIndexChanged filled. The comment text comes from the
        /// Aciklama column.
        /// </summary>
        private async void BtnDuzenle_Click(object sender, EventArgs e)
        {
            modi = 1;
            // Check if any item is selected
            if (AnaUrunList.SelectedItems.Count > 0)
            {
                loading.TopMost = true;
                loading.Show();
                UrunEkleForm UrunEkle = new UrunEkleForm(sckullanici, scsifre, ScBreakdownType, ScBreakdownNum);
                // Loads the serial-number choices for this job into the edit form before any
                // selection is tried.
                UrunEkle.SeriNoDoldur(canias.SCompany, ScBreakdownType, ScBreakdownNum);
                await Task.Delay(500);
                // For example, serial "S1" with description "Pump" gives "S1 | Pump", which must
                // equal a combo item's text exactly.
                string seri = serino + " | " + malzemeaciklama;
                // Each combo box gets a value only when an item with exactly that text is present;
                // otherwise it is left unselected and no error is shown.
                if (UrunEkle.SeriNoTxt.Items.Contains(seri))
                {
                    UrunEkle.SeriNoTxt.SelectedItem = seri; // İlgili öğe seçildi olarak ayarlanıyor
                }
                await Task.Delay(500);

                if (UrunEkle.ServisTipiTxt.Items.Contains(servistipi))
                {
                    UrunEkle.ServisTipiTxt.SelectedItem = servistipi; // İlgili öğe seçildi olarak ayarlanıyor
                }
                if (UrunEkle.SorunKaynakTxt.Items.Contains(soruntipi))
                {
                    UrunEkle.SorunKaynakTxt.SelectedItem = soruntipi; // İlgili öğe seçildi olarak ayarlanıyor
                }

                await Task.Delay(500);

                if (UrunEkle.SorunDetayTxt.Items.Contains(sorundetay))
                {
                    UrunEkle.SorunDetayTxt.SelectedItem = sorundetay; // İlgili öğe seçildi olarak ayarlanıyor
                }
                await Task.Delay(500);

                if (UrunEkle.CozumTipiTxt.Items.Contains(cozumtipi))
                {
                    UrunEkle.CozumTipiTxt.SelectedItem = cozumtipi; // İlgili öğe seçildi olarak ayarlanıyor
                }
                // Index 12 is the Aciklama column, the 13th header, so the selected row must have
                // all 13 subitems.
                UrunEkle.AciklamaTxt.Text = AnaUrunList.SelectedItems[0].SubItems[12].Text;
                loading.Hide();
                UrunEkle.Show();

            }
            else
            {
                CustomMessageBox.Show("Lütfen Listeden Bir Kayıt Seçiniz!", "");
            }
        }

        /// <summary>
        /// Copies the selected row into the fields that BtnDuzenle_Click matches against the edit
        /// form's combo items.
        /// </summary>
        public void AnaUrunList_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (AnaUrunList.SelectedItems.Count > 0)
            {
                // Seçili satırın bilgilerini alıyoruz
                var selectedItem = AnaUrunList.SelectedItems[0];

                // Seçili satırdaki sütunların değerlerini alıyoruz
                serino = selectedItem.SubItems[0].Text;  // SeriNumarasi
                malzemeaciklama = selectedItem.SubItems[2].Text;  // MalzemeAck
                // Code and description are joined with '-'; for example, "K1" and "Desc" give
                // "K1-Desc". The next three lines build their values the same way.
                servistipi = selectedItem.SubItems[3].Text+"-"+ selectedItem.SubItems[4].Text; // ServisTipiKod
                soruntipi = selectedItem.SubItems[5].Text + "-" + selectedItem.SubItems[6].Text; // SorunKaynagiTipi
                sorundetay = selectedItem.SubItems[7].Text + "-" + selectedItem.SubItems[8].Text; // SorunDetayTipi
                cozumtipi = selectedItem.SubItems[9].Text + "-" + selectedItem.SubItems[10].Text; // CozumDetayTipi

            }

        }
        private void ListView(System.Windows.Forms.ListView listView, System.Data.DataView dataView)
        {
            // ListView temizle
            listView.Items.Clear();
            listView.Columns.Clear();

            // DataView'den sütunları al (çünkü XML'den geliyor)
            foreach (DataColumn column in dataView.Table.Columns)
            {
                listView.Columns.Add(column.ColumnName);  // XML'deki sütun adlarıyla eşleştirilir
            }

            // DataView'den verileri ListView'e ekle
            foreach (DataRowView row in dataView)
            {
                DataRow dataRow = row.Row;
                ListViewItem item = new ListViewItem(dataRow[0]?.ToString());  // İlk sütun (örn adı vb.)
                                                                               // İkinci ve diğer sütunları ekle
                for (int i = 1; i < dataView.Table.Columns.Count; i++)
                {
                    item.SubItems.Add(dataRow[i]?.ToString());  // İlgili sütunları ekle
                }
                if (dataRow[5].ToString() == "AÇIK")
                {
                    if (dataRow[19].ToString() == "01.01.1975 00:00:00")
                    {
                        item.BackColor = System.Drawing.Color.LightYellow;

                    }
                    else
                    {
                        item.BackColor = System.Drawing.Color.LightSeaGreen;
                    }
                }
                else if (dataRow[5].ToString() == "BAŞLANDI")
                {
                    item.BackColor = System.Drawing.Color.LightGreen;
                }
                // ListView'e ekle
                listView.Items.Add(item);
            }

            // XML'deki tüm sütun verilerini kontrol et
            foreach (ColumnHeader columnHeader in listView.Columns)
            {
                if (columnHeader.Text == "DISPLAY" || columnHeader.Text == "GENDER" || columnHeader.Text == "HMOBILE" || columnHeader.Text == "EMAIL" || columnHeader.Text == "STEXT")
                {
                    columnHeader.Width = 0;
                }
                else
                {

                    columnHeader.AutoResize(ColumnHeaderAutoResizeStyle.HeaderSize);

                }
            }
        }

        /// <summary>
        /// The form has no border (FormBorderStyle None), so this button closes it without saving.
        /// </summary>
        private void CikisBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
