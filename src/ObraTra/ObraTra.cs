/*
 * Holds two pieces: ayarlarim, a synchronized per-user settings store with kullaniciadi, sifre and
 * hatirla values, and ImzaForm, a borderless dialog for drawing with the mouse. ImzaForm draws
 * onto an off-screen white 596x205 bitmap that is shown in a PictureBox. KaydetBtn copies that
 * bitmap into ImzaResmi and ends the dialog with DialogResult.OK, while CikisBtn closes it and
 * leaves ImzaResmi null.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace ObraTra
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.11.0.0")]
    internal sealed class ayarlarim : global::System.Configuration.ApplicationSettingsBase
    {
        /// <summary>
        /// Wraps the single instance with Synchronized, so that reads and writes through Default
        /// are thread-safe.
        /// </summary>
        private static ayarlarim defaultInstance = ((ayarlarim)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ayarlarim())));

        public static ayarlarim Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string kullaniciadi
        {
            get
            {
                return ((string)(this["kullaniciadi"]));
            }
            set
            {
                this["kullaniciadi"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string sifre
        {
            get
            {
                return ((string)(this["sifre"]));
            }
            set
            {
                this["sifre"] = value;
            }
        }

        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool hatirla
        {
            get
            {
                // The default "False" string is converted to a bool, so hatirla reads false until
                // it is set.
                return ((bool)(this["hatirla"]));
            }
            set
            {
                this["hatirla"] = value;
            }
        }
    }
}

namespace ObraTra
{
    public class ImzaForm : Form
    {
        public Bitmap ImzaResmi { get; private set; }

        private Bitmap imzaBitmap;
        private Graphics grafik;
        private bool drawing = false;
        private Point previousPoint;

        private System.ComponentModel.IContainer components = null;
        private PictureBox pictureBoxImza;
        private ImageList ımageList1;
        private ImageList ımageList2;
        private Button KaydetBtn;
        private Button CikisBtn;

        public ImzaForm()
        {
            InitializeComponent();
            // Same size as pictureBoxImza, so mouse coordinates map one-to-one onto bitmap pixels.
            imzaBitmap = new Bitmap(596, 205);
            grafik = Graphics.FromImage(imzaBitmap);
            // A new bitmap starts transparent, so it is filled white to give a visible, opaque
            // background.
            grafik.Clear(Color.White);
            pictureBoxImza.Image = imzaBitmap;

            // Çizim eventleri
            pictureBoxImza.MouseDown += PictureBoxImza_MouseDown;
            pictureBoxImza.MouseMove += PictureBoxImza_MouseMove;
            pictureBoxImza.MouseUp += PictureBoxImza_MouseUp;
        }

        private void PictureBoxImza_MouseDown(object sender, MouseEventArgs e)
        {
            drawing = true;
            // Anchors the stroke, so the first move draws a line from the point where the button
            // was pressed.
            previousPoint = e.Location;
        }

        private void PictureBoxImza_MouseMove(object sender, MouseEventArgs e)
        {
            if (drawing)
            {
                // Draws a 6-pixel black line from the last point to the current point for each
                // move event.
                using (Pen p = new Pen(Color.Black, 6))
                {
                    grafik.DrawLine(p, previousPoint, e.Location);
                }
                previousPoint = e.Location;
                // Drawing into the bitmap does not repaint the control, so Invalidate is needed to
                // show the new segment.
                pictureBoxImza.Invalidate();
            }
        }

        private void PictureBoxImza_MouseUp(object sender, MouseEventArgs e)
        {
            // Ends the stroke; later moves draw nothing until the next press.
            drawing = false;
        }

        private void CikisBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ImzaForm_Load(object sender, EventArgs e)
        {

        }

        private void KaydetBtn_Click(object sender, EventArgs e)
        {
            // Takes a copy so that ImzaResmi outlives imzaBitmap, which Dispose frees; the caller
            // owns the copy.
            ImzaResmi = new Bitmap(imzaBitmap);
            DialogResult = DialogResult.OK;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // Disposes the Graphics before the bitmap it draws on.
                grafik?.Dispose();
                imzaBitmap?.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImzaForm));
            this.pictureBoxImza = new PictureBox();
            this.ımageList1 = new ImageList(this.components);
            this.ımageList2 = new ImageList(this.components);
            this.KaydetBtn = new Button();
            this.CikisBtn = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImza)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBoxImza
            // 
            this.pictureBoxImza.Location = new Point(12, 12);
            this.pictureBoxImza.Name = "pictureBoxImza";
            this.pictureBoxImza.Size = new Size(596, 205);
            this.pictureBoxImza.TabIndex = 0;
            this.pictureBoxImza.TabStop = false;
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
            // KaydetBtn
            // 
            this.KaydetBtn.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            this.KaydetBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.KaydetBtn.ImageKey = "disk_3917263.png";
            this.KaydetBtn.ImageList = this.ımageList1;
            this.KaydetBtn.ImeMode = ImeMode.NoControl;
            this.KaydetBtn.Location = new Point(614, 78);
            this.KaydetBtn.Name = "KaydetBtn";
            this.KaydetBtn.Size = new Size(60, 62);
            this.KaydetBtn.TabIndex = 19;
            this.KaydetBtn.UseVisualStyleBackColor = true;
            this.KaydetBtn.Click += new EventHandler(this.KaydetBtn_Click);
            // 
            // CikisBtn
            // 
            this.CikisBtn.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            this.CikisBtn.ImageAlign = ContentAlignment.MiddleLeft;
            this.CikisBtn.ImageKey = "close-x-svgrepo-com.png";
            this.CikisBtn.ImageList = this.ımageList1;
            this.CikisBtn.ImeMode = ImeMode.NoControl;
            this.CikisBtn.Location = new Point(614, 12);
            this.CikisBtn.Name = "CikisBtn";
            this.CikisBtn.Size = new Size(60, 62);
            this.CikisBtn.TabIndex = 20;
            this.CikisBtn.UseVisualStyleBackColor = true;
            this.CikisBtn.Click += new EventHandler(this.CikisBtn_Click);
            // 
            // ImzaForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            this.ClientSize = new Size(681, 228);
            this.ControlBox = false;
            this.Controls.Add(this.CikisBtn);
            this.Controls.Add(this.KaydetBtn);
            this.Controls.Add(this.pictureBoxImza);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "ImzaForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "İmza Form";
            this.Load += new EventHandler(this.ImzaForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxImza)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
