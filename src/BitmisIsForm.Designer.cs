namespace ZaltaLix
{
    partial class BitmisIsForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BitmisIsForm));
            this.DuzenleBtn = new System.Windows.Forms.Button();
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.MontajFormBtn = new System.Windows.Forms.Button();
            this.ListCloseWorks = new System.Windows.Forms.ListView();
            this.ımageList2 = new System.Windows.Forms.ImageList(this.components);
            this.EpostaBtn = new System.Windows.Forms.Button();
            this.EgitimFormBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.GuncelleBtn = new System.Windows.Forms.Button();
            this.BasTar = new System.Windows.Forms.DateTimePicker();
            this.BitTar = new System.Windows.Forms.DateTimePicker();
            this.EgitimFormSilBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // DuzenleBtn
            // 
            this.DuzenleBtn.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.DuzenleBtn.ImageKey = "pngwing.com.png";
            this.DuzenleBtn.ImageList = this.ımageList1;
            this.DuzenleBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.DuzenleBtn.Location = new System.Drawing.Point(12, 665);
            this.DuzenleBtn.Name = "DuzenleBtn";
            this.DuzenleBtn.Size = new System.Drawing.Size(143, 70);
            this.DuzenleBtn.TabIndex = 1;
            this.DuzenleBtn.Text = "Düzenle";
            this.DuzenleBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DuzenleBtn.UseVisualStyleBackColor = true;
            this.DuzenleBtn.Click += new System.EventHandler(this.DuzenleBtn_Click);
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
            this.ımageList1.Images.SetKeyName(14, "pngwing.com (5).png");
            this.ımageList1.Images.SetKeyName(15, "pngwing.com (4).png");
            this.ımageList1.Images.SetKeyName(16, "pngwing.com (3).png");
            this.ımageList1.Images.SetKeyName(17, "pngwing.com (4).png");
            this.ımageList1.Images.SetKeyName(18, "pngwing.com (5).png");
            this.ımageList1.Images.SetKeyName(19, "—Pngtree—email icon_5065641.png");
            this.ımageList1.Images.SetKeyName(20, "pngwing.com (7).png");
            this.ımageList1.Images.SetKeyName(21, "delete-files-icon.png");
            // 
            // MontajFormBtn
            // 
            this.MontajFormBtn.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.MontajFormBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.MontajFormBtn.ImageKey = "pngwing.com (5).png";
            this.MontajFormBtn.ImageList = this.ımageList1;
            this.MontajFormBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.MontajFormBtn.Location = new System.Drawing.Point(161, 665);
            this.MontajFormBtn.Name = "MontajFormBtn";
            this.MontajFormBtn.Size = new System.Drawing.Size(236, 70);
            this.MontajFormBtn.TabIndex = 4;
            this.MontajFormBtn.Text = "Servis/Montaj Formu";
            this.MontajFormBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.MontajFormBtn.UseVisualStyleBackColor = true;
            this.MontajFormBtn.Click += new System.EventHandler(this.MontajFormBtn_Click);
            // 
            // ListCloseWorks
            // 
            this.ListCloseWorks.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ListCloseWorks.FullRowSelect = true;
            this.ListCloseWorks.HideSelection = false;
            this.ListCloseWorks.Location = new System.Drawing.Point(12, 79);
            this.ListCloseWorks.MultiSelect = false;
            this.ListCloseWorks.Name = "ListCloseWorks";
            this.ListCloseWorks.Size = new System.Drawing.Size(951, 580);
            this.ListCloseWorks.TabIndex = 8;
            this.ListCloseWorks.UseCompatibleStateImageBehavior = false;
            this.ListCloseWorks.View = System.Windows.Forms.View.Details;
            this.ListCloseWorks.SelectedIndexChanged += new System.EventHandler(this.ListCloseWorks_SelectedIndexChanged);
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
            // EpostaBtn
            // 
            this.EpostaBtn.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.EpostaBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EpostaBtn.ImageKey = "—Pngtree—email icon_5065641.png";
            this.EpostaBtn.ImageList = this.ımageList1;
            this.EpostaBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.EpostaBtn.Location = new System.Drawing.Point(776, 665);
            this.EpostaBtn.Name = "EpostaBtn";
            this.EpostaBtn.Size = new System.Drawing.Size(187, 70);
            this.EpostaBtn.TabIndex = 9;
            this.EpostaBtn.Text = "E-Posta Gönder";
            this.EpostaBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.EpostaBtn.UseVisualStyleBackColor = true;
            this.EpostaBtn.Click += new System.EventHandler(this.EpostaBtn_Click);
            // 
            // EgitimFormBtn
            // 
            this.EgitimFormBtn.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.EgitimFormBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EgitimFormBtn.ImageKey = "pngwing.com (7).png";
            this.EgitimFormBtn.ImageList = this.ımageList1;
            this.EgitimFormBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.EgitimFormBtn.Location = new System.Drawing.Point(403, 665);
            this.EgitimFormBtn.Name = "EgitimFormBtn";
            this.EgitimFormBtn.Size = new System.Drawing.Size(179, 70);
            this.EgitimFormBtn.TabIndex = 10;
            this.EgitimFormBtn.Text = "Eğitim Formu";
            this.EgitimFormBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.EgitimFormBtn.UseVisualStyleBackColor = true;
            this.EgitimFormBtn.Click += new System.EventHandler(this.EgitimFormBtn_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(7, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 25);
            this.label1.TabIndex = 152;
            this.label1.Text = "Tarih";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(308, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 25);
            this.label2.TabIndex = 157;
            this.label2.Text = "-";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GuncelleBtn
            // 
            this.GuncelleBtn.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.GuncelleBtn.Location = new System.Drawing.Point(632, 37);
            this.GuncelleBtn.Name = "GuncelleBtn";
            this.GuncelleBtn.Size = new System.Drawing.Size(101, 36);
            this.GuncelleBtn.TabIndex = 185;
            this.GuncelleBtn.Text = "Güncelle";
            this.GuncelleBtn.UseVisualStyleBackColor = true;
            this.GuncelleBtn.Click += new System.EventHandler(this.GuncelleBtn_Click);
            // 
            // BasTar
            // 
            this.BasTar.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.BasTar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.BasTar.Location = new System.Drawing.Point(12, 37);
            this.BasTar.Name = "BasTar";
            this.BasTar.Size = new System.Drawing.Size(290, 33);
            this.BasTar.TabIndex = 186;
            // 
            // BitTar
            // 
            this.BitTar.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.BitTar.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.BitTar.Location = new System.Drawing.Point(336, 37);
            this.BitTar.Name = "BitTar";
            this.BitTar.Size = new System.Drawing.Size(290, 33);
            this.BitTar.TabIndex = 187;
            // 
            // EgitimFormSilBtn
            // 
            this.EgitimFormSilBtn.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.EgitimFormSilBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.EgitimFormSilBtn.ImageKey = "delete-files-icon.png";
            this.EgitimFormSilBtn.ImageList = this.ımageList1;
            this.EgitimFormSilBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.EgitimFormSilBtn.Location = new System.Drawing.Point(588, 665);
            this.EgitimFormSilBtn.Name = "EgitimFormSilBtn";
            this.EgitimFormSilBtn.Size = new System.Drawing.Size(182, 70);
            this.EgitimFormSilBtn.TabIndex = 188;
            this.EgitimFormSilBtn.Text = "Eğitim Formu Sil";
            this.EgitimFormSilBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.EgitimFormSilBtn.UseVisualStyleBackColor = true;
            this.EgitimFormSilBtn.Click += new System.EventHandler(this.EgitimFormSilBtn_Click);
            // 
            // BitmisIsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(968, 740);
            this.Controls.Add(this.EgitimFormSilBtn);
            this.Controls.Add(this.BitTar);
            this.Controls.Add(this.BasTar);
            this.Controls.Add(this.GuncelleBtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.EgitimFormBtn);
            this.Controls.Add(this.EpostaBtn);
            this.Controls.Add(this.ListCloseWorks);
            this.Controls.Add(this.MontajFormBtn);
            this.Controls.Add(this.DuzenleBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BitmisIsForm";
            this.Text = "AcikIsForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.BitmisIsForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button DuzenleBtn;
        private System.Windows.Forms.Button MontajFormBtn;
        private System.Windows.Forms.ImageList ımageList2;
        private System.Windows.Forms.ImageList ımageList1;
        private System.Windows.Forms.Button EpostaBtn;
        public System.Windows.Forms.ListView ListCloseWorks;
        private System.Windows.Forms.Button EgitimFormBtn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button GuncelleBtn;
        private System.Windows.Forms.DateTimePicker BasTar;
        private System.Windows.Forms.DateTimePicker BitTar;
        private System.Windows.Forms.Button EgitimFormSilBtn;
    }
}
