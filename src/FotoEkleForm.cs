/*
 * Shows a live camera preview in a borderless form, lets the user freeze one frame into a
 * temporary JPEG, and then copies that file into a folder for the current breakdown. Load lists
 * the video devices in the combo box and starts the selected one, and each change of selection
 * starts capture again with a new device object. Frames arrive on the camera's thread and are
 * passed to the picture box while isCapturing is true. Taking a photo clears that flag, so the
 * preview stops on the saved frame. Saving needs a prior capture, refreshes BitirForm's photos and
 * closes the form, and the closing handler stops the camera.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using System.Threading.Tasks;
using System.Drawing;
using System.Reflection;


namespace ZaltaLix
{
    public partial class FotoEkleForm : Form
    {
        private string sckullanici, scsifre;
        /// <summary>
        /// Joined, these name both the folder and the file prefix: type "A" with number "12" gives
        /// folder "A12" and files "A12_1.jpg", "A12_2.jpg" and so on.
        /// </summary>
        private string ScBreakdownType, ScBreakdownNum;
        private Canias canias = new Canias();
        private AForge.Video.DirectShow.FilterInfoCollection videoDevices;
        private AForge.Video.DirectShow.VideoCaptureDevice videoSource;
        /// <summary>
        /// Set by BtnFotoCek_Click and checked by BtnKaydet_Click. It is always the same file name
        /// under the startup path, so each new capture overwrites the previous temporary photo.
        /// </summary>
        private string capturedImagePath;
        /// <summary>
        /// While true, incoming frames replace the preview. Clearing it leaves the last frame in
        /// the picture box, which is the frame that was saved.
        /// </summary>
        private bool isCapturing = false;

        public FotoEkleForm(string kullanici, string sifre, string breakdowntype, string breakdownnum)
        {
            InitializeComponent();
            sckullanici = kullanici;
            scsifre = sifre;
            ScBreakdownNum = breakdownnum;
            ScBreakdownType = breakdowntype;
        }

        /// <summary>
        /// If the camera fails to start, the exception reaches the catch only because the start is
        /// awaited here.
        /// </summary>
        private async void FotoEkleForm_Load(object sender, EventArgs e)
        {
            try
            {
                LoadCameraDevices();
                await StartCameraAsync();
            }
            catch (Exception ex)
            {
                CustomMessageBox.Show("Form yüklenirken hata oluştu: " + ex.Message, "Hata");
            }
        }
        /// <summary>
        /// Combo items are added in the same order as videoDevices, so a combo index can be used
        /// directly as an index into the device collection.
        /// </summary>
        private void LoadCameraDevices()
        {
            videoDevices = new AForge.Video.DirectShow.FilterInfoCollection(AForge.Video.DirectShow.FilterCategory.VideoInputDevice);
            comboBoxKameralar.Items.Clear();

            if (videoDevices.Count == 0)
            {
                CustomMessageBox.Show("Kamera bulunamadı!", "Hata");
                return;
            }

            foreach (AForge.Video.DirectShow.FilterInfo device in videoDevices)
            {
                comboBoxKameralar.Items.Add(device.Name);
            }

            // Varsayılan olarak ilk kamerayı seç
            comboBoxKameralar.SelectedIndex = 0;
        }
        private async Task StartCameraAsync()
        {
            // The same check is repeated here because this method is also reached from the
            // selection handler.
            if (videoDevices.Count == 0)
            {
                CustomMessageBox.Show("Kamera bulunamadı!", "Hata");
                return;
            }

            // Önceki kameranın çalışmasını durdur
            if (videoSource != null && videoSource.IsRunning)
            {
                videoSource.SignalToStop();
            }

            // A new VideoCaptureDevice is created for every start, using the moniker string of the
            // device chosen in the combo box.
            videoSource = new AForge.Video.DirectShow.VideoCaptureDevice(videoDevices[comboBoxKameralar.SelectedIndex].MonikerString);
            videoSource.NewFrame += Video_NewFrame;
            videoSource.Start();
            // Setting this to true also resumes the preview after a photo was taken, because
            // choosing a camera again starts capture afresh.
            isCapturing = true;
            await Task.Delay(500); // Kameranın açılması için kısa bir bekleme
        }
        private void Video_NewFrame(object sender, AForge.Video.NewFrameEventArgs eventArgs)
        {
            if (isCapturing)
            {
                // The handler first runs on the camera's thread. Invoke runs it again on the UI
                // thread, where InvokeRequired is false, and waits for it to finish before the
                // camera continues.
                if (pictureBoxKamera.InvokeRequired)
                {
                    pictureBoxKamera.Invoke(new MethodInvoker(() => Video_NewFrame(sender, eventArgs)));
                }
                else
                {
                    // The frame is cloned because the camera reuses its own bitmap after the
                    // handler returns; the clone is what the picture box keeps, and the clone it
                    // kept before is released.
                    Image oncekiKare = pictureBoxKamera.Image;
                    pictureBoxKamera.Image = (Bitmap)eventArgs.Frame.Clone();
                    oncekiKare?.Dispose();
                }
            }
        }

        //Fotoğraf Çek butonu
        private void BtnFotoCek_Click(object sender, EventArgs e)
        {
            // This fails when the preview is already frozen by a previous capture, or when no
            // frame has arrived yet.
            if (isCapturing && pictureBoxKamera.Image != null)
            {
                isCapturing = false; // Direkt burada durdur ki bir daha zoom olmasın!

                capturedImagePath = Path.Combine(Application.StartupPath, "temp_kamera_fotografi.jpg");
                // The new Bitmap is a separate copy, so saving and disposing it leave the image in
                // the picture box untouched.
                using (Bitmap bmp = new Bitmap(pictureBoxKamera.Image))
                {
                    bmp.Save(capturedImagePath, System.Drawing.Imaging.ImageFormat.Jpeg);
                }

                CustomMessageBox.Show("Fotoğraf çekildi. Kaydetmek için 'Kaydet' butonuna basın.", "Bilgi");
            }
            else
            {
                CustomMessageBox.Show("Fotoğraf çekilemedi! Lütfen tekrar deneyin.", "Hata");
                // The preview runs again (after a photo was taken), so the next press takes a new one.
                isCapturing = videoSource != null && videoSource.IsRunning;
            }
        }

        private async void comboBoxKameralar_SelectedIndexChanged(object sender, EventArgs e)
        {
             await StartCameraAsync();
        }
        private void BtnKaydet_Click(object sender, EventArgs e)
        {
            // A photo must have been taken during this form's lifetime, and its temporary file
            // must still exist on disk.
            if (string.IsNullOrEmpty(capturedImagePath) || !File.Exists(capturedImagePath))
            {
                CustomMessageBox.Show("Kaydedilecek bir fotoğraf yok!", "Hata");
                return;
            }

            // Photos go under a "pictures" folder beside the application. CreateDirectory also
            // creates "pictures" itself if it is missing.
            string picturesPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pictures");
            string breakdownFolderName = ScBreakdownType + ScBreakdownNum;
            string breakdownFolderPath = Path.Combine(picturesPath, breakdownFolderName);

            if (!Directory.Exists(breakdownFolderPath))
            {
                Directory.CreateDirectory(breakdownFolderPath);
            }

            // The number starts at the count of existing .jpg files plus one, so three saved
            // photos give _4; if a lower-numbered file was deleted, that name is taken and the
            // next free number is used, so no photo is overwritten.
            int fileCount = Directory.GetFiles(breakdownFolderPath, "*.jpg").Length + 1;
            while (File.Exists(Path.Combine(breakdownFolderPath, $"{ScBreakdownType + ScBreakdownNum}_{fileCount}.jpg")))
                fileCount++;
            string destinationPath = Path.Combine(breakdownFolderPath, $"{ScBreakdownType + ScBreakdownNum}_{fileCount}.jpg");

            // The loop above has already chosen a name that is not in use, so the overwrite flag
            // only matters if such a file appears between the check and the copy.
            File.Copy(capturedImagePath, destinationPath, true);
            CustomMessageBox.Show("Fotoğraf başarıyla kaydedildi: " + destinationPath, "Başarılı");
            // When no BitirForm instance exists, the photo is saved but no list is refreshed.
            BitirForm.Instance?.LoadPhotos(); // LoadPhotos metodunu burada çağırın


            // Closing raises FormClosing, which stops the camera.
            this.Close();
        }

        private async void FotoEkleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (videoSource != null && videoSource.IsRunning)
            {
                // Frames that still arrive must not reach the picture box of the closed form.
                videoSource.NewFrame -= Video_NewFrame;
                videoSource.SignalToStop();
                await Task.Delay(500); // Kameranın düzgün kapanması için bekleme
            }
        }

        //<<<>>-----------ÖZEL MESSAGE BOXLAR----------------------------------------
        public class CustomMessageBox : Form
        {
            /// <summary>
            /// The constructor is private, so the dialog can only be opened through Show. With
            /// ControlBox false, the button is the only way out, and Enter presses it.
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

                Label lblMessage = new Label()
                {
                    Text = message,
                    AutoSize = false,
                    Size = new Size(380, 80),
                    Location = new Point(10, 20),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new Font("Arial", 16, FontStyle.Bold)
                };
                this.Controls.Add(lblMessage);

                Button btnOk = new Button()
                {
                    Text = "Tamam",
                    DialogResult = DialogResult.OK,
                    Location = new Point((this.ClientSize.Width - 100) / 2, 120),
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold)
                };

                btnOk.Click += (sender, e) => { this.Close(); };
                this.Controls.Add(btnOk);
                this.AcceptButton = btnOk;
            }

            /// <summary>
            /// The using block disposes the dialog once ShowDialog returns its result.
            /// </summary>
            public static DialogResult Show(string message, string caption = "")
            {
                using (CustomMessageBox msgBox = new CustomMessageBox(message, caption))
                {
                    // ShowDialog blocks until the button closes the dialog, and it returns the
                    // button's DialogResult, which is OK.
                    return msgBox.ShowDialog();
                }
            }
        }
        //<<<>>-----------ÖZEL MESSAGE BOXLAR----------------------------------------
        public class CustomMessageBox1 : Form
        {
            /// <summary>
            /// This is the Yes/No version of the dialog above. Its constructor is public, so it can
            /// also be created without going through Show.
            /// </summary>
            public CustomMessageBox1(string message, string caption)
            {
                this.Text = caption;
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.StartPosition = FormStartPosition.CenterScreen;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.ControlBox = false;
                this.ClientSize = new Size(400, 200);

                Label lblMessage = new Label()
                {
                    Text = message,
                    AutoSize = false,
                    Size = new Size(380, 80),
                    Location = new Point(10, 20),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new Font("Arial", 16, FontStyle.Bold)
                };
                this.Controls.Add(lblMessage);

                Button btnYes = new Button()
                {
                    Text = "Evet",
                    DialogResult = DialogResult.Yes,
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                    Location = new Point((this.ClientSize.Width / 2) - 120, 120)
                };
                btnYes.Click += (sender, e) => { this.Close(); };
                this.Controls.Add(btnYes);

                Button btnNo = new Button()
                {
                    Text = "Hayır",
                    DialogResult = DialogResult.No,
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                    Location = new Point((this.ClientSize.Width / 2) + 20, 120)
                };
                btnNo.Click += (sender, e) => { this.Close(); };
                this.Controls.Add(btnNo);

                // Pressing Enter answers Yes. The dialog has no cancel button, so Escape does
                // nothing.
                this.AcceptButton = btnYes;
            }

            public static DialogResult Show(string message, string caption = "")
            {
                using (CustomMessageBox1 msgBox = new CustomMessageBox1(message, caption))
                {
                    // Returns Yes or No, depending on which button closed the dialog.
                    return msgBox.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Closing here goes through the same FormClosing handler that stops the camera, and it
        /// saves nothing.
        /// </summary>
        private void BtnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
