using System.Drawing;
using System.Windows.Forms;

namespace ZaltaLix
{
    partial class FotoEkleForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FotoEkleForm));
            ımageList1 = new ImageList(components);
            BtnClose = new Button();
            BtnKaydet = new Button();
            pictureBoxKamera = new PictureBox();
            comboBoxKameralar = new ComboBox();
            BtnFotoCek = new Button();
            label5 = new Label();
            ((System.ComponentModel.ISupportInitialize)pictureBoxKamera).BeginInit();
            SuspendLayout();
            // 
            // ımageList1
            // 
            ımageList1.ImageStream = (ImageListStreamer)resources.GetObject("ımageList1.ImageStream");
            ımageList1.TransparentColor = Color.Transparent;
            ımageList1.Images.SetKeyName(0, "icons8-break-64.png");
            ımageList1.Images.SetKeyName(1, "icons8-start-50.png");
            ımageList1.Images.SetKeyName(2, "icons8-work-50.png");
            ımageList1.Images.SetKeyName(3, "icons8-stop-squared-50.png");
            ımageList1.Images.SetKeyName(4, "icons8-street-view-50.png");
            ımageList1.Images.SetKeyName(5, "disk_3917263.png");
            ımageList1.Images.SetKeyName(6, "close-x-svgrepo-com.png");
            ımageList1.Images.SetKeyName(7, "add-picture-svgrepo-com.png");
            ımageList1.Images.SetKeyName(8, "signature-lock-svgrepo-com.png");
            ımageList1.Images.SetKeyName(9, "delete-right-svgrepo-com.png");
            ımageList1.Images.SetKeyName(10, "—Pngtree—vector add icon_4232053.png");
            ımageList1.Images.SetKeyName(11, "pngwing.com.png");
            ımageList1.Images.SetKeyName(12, "pngwing.com (1).png");
            ımageList1.Images.SetKeyName(13, "pngwing.com (2).png");
            // 
            // BtnClose
            // 
            BtnClose.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            BtnClose.ImageAlign = ContentAlignment.MiddleLeft;
            BtnClose.ImageKey = "close-x-svgrepo-com.png";
            BtnClose.ImageList = ımageList1;
            BtnClose.ImeMode = ImeMode.NoControl;
            BtnClose.Location = new Point(1208, 12);
            BtnClose.Name = "BtnClose";
            BtnClose.Size = new Size(60, 60);
            BtnClose.TabIndex = 1;
            BtnClose.UseVisualStyleBackColor = true;
            BtnClose.Click += BtnClose_Click;
            // 
            // BtnKaydet
            // 
            BtnKaydet.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            BtnKaydet.ImageAlign = ContentAlignment.MiddleLeft;
            BtnKaydet.ImageKey = "disk_3917263.png";
            BtnKaydet.ImageList = ımageList1;
            BtnKaydet.ImeMode = ImeMode.NoControl;
            BtnKaydet.Location = new Point(1142, 12);
            BtnKaydet.Name = "BtnKaydet";
            BtnKaydet.Size = new Size(60, 60);
            BtnKaydet.TabIndex = 18;
            BtnKaydet.UseVisualStyleBackColor = true;
            BtnKaydet.Click += BtnKaydet_Click;
            // 
            // pictureBoxKamera
            // 
            pictureBoxKamera.Location = new Point(12, 78);
            pictureBoxKamera.Name = "pictureBoxKamera";
            pictureBoxKamera.Size = new Size(1256, 603);
            pictureBoxKamera.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBoxKamera.TabIndex = 19;
            pictureBoxKamera.TabStop = false;
            // 
            // comboBoxKameralar
            // 
            comboBoxKameralar.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxKameralar.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold, GraphicsUnit.Point, 162);
            comboBoxKameralar.FormattingEnabled = true;
            comboBoxKameralar.Location = new Point(12, 27);
            comboBoxKameralar.Name = "comboBoxKameralar";
            comboBoxKameralar.Size = new Size(334, 45);
            comboBoxKameralar.TabIndex = 20;
            comboBoxKameralar.SelectedIndexChanged += comboBoxKameralar_SelectedIndexChanged;
            // 
            // BtnFotoCek
            // 
            BtnFotoCek.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            BtnFotoCek.ImageAlign = ContentAlignment.MiddleLeft;
            BtnFotoCek.ImageKey = "(yok)";
            BtnFotoCek.ImageList = ımageList1;
            BtnFotoCek.ImeMode = ImeMode.NoControl;
            BtnFotoCek.Location = new Point(12, 692);
            BtnFotoCek.Name = "BtnFotoCek";
            BtnFotoCek.Size = new Size(1276, 62);
            BtnFotoCek.TabIndex = 21;
            BtnFotoCek.Text = "Fotoğraf Çek";
            BtnFotoCek.UseVisualStyleBackColor = true;
            BtnFotoCek.Click += BtnFotoCek_Click;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            label5.Location = new Point(12, 2);
            label5.Name = "label5";
            label5.Size = new Size(79, 25);
            label5.TabIndex = 22;
            label5.Text = "Kamera";
            // 
            // FotoEkleForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            ClientSize = new Size(1280, 760);
            Controls.Add(label5);
            Controls.Add(BtnFotoCek);
            Controls.Add(comboBoxKameralar);
            Controls.Add(pictureBoxKamera);
            Controls.Add(BtnClose);
            Controls.Add(BtnKaydet);
            FormBorderStyle = FormBorderStyle.None;
            Icon = (Icon)resources.GetObject("$this.Icon");
            Name = "FotoEkleForm";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Foto Ekle Form";
            FormClosing += FotoEkleForm_FormClosing;
            Load += FotoEkleForm_Load;
            ((System.ComponentModel.ISupportInitialize)pictureBoxKamera).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        private Button BtnClose;
        private Button BtnKaydet;
        private ImageList ımageList1;
        private PictureBox pictureBoxKamera;
        private ComboBox comboBoxKameralar;
        private Button BtnFotoCek;
        private Label label5;
    }
}
