namespace ZaltaLix
{
    partial class BitirForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BitirForm));
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.BtnKurumYetkiliSil = new System.Windows.Forms.Button();
            this.BtnFirmaGorevliSil = new System.Windows.Forms.Button();
            this.FirmaGorevliImza = new System.Windows.Forms.PictureBox();
            this.FirmaGorevliUnvanTxt = new System.Windows.Forms.RichTextBox();
            this.FirmaGorevliTxt = new System.Windows.Forms.RichTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.KurumYetkiliUnvanTxt = new System.Windows.Forms.RichTextBox();
            this.KurumGorevliUnvanTxt = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.MontajYeriTxt = new System.Windows.Forms.RichTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.KurumYetkiliTxt = new System.Windows.Forms.RichTextBox();
            this.DetayliTxt = new System.Windows.Forms.RichTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.KurumYetkiliImza = new System.Windows.Forms.PictureBox();
            this.CozumTxt = new System.Windows.Forms.RichTextBox();
            this.KurumGorevliTxt = new System.Windows.Forms.RichTextBox();
            this.BtnKurumGorevliSil = new System.Windows.Forms.Button();
            this.AnaUrunList = new System.Windows.Forms.ListView();
            this.SeriNumarasi = new System.Windows.Forms.ColumnHeader();
            this.Malzeme = new System.Windows.Forms.ColumnHeader();
            this.MalzemeAck = new System.Windows.Forms.ColumnHeader();
            this.ServisTipiKod = new System.Windows.Forms.ColumnHeader();
            this.ServisTipiAciklama = new System.Windows.Forms.ColumnHeader();
            this.SorunKaynagiTipi = new System.Windows.Forms.ColumnHeader();
            this.SorunKaynagiAciklama = new System.Windows.Forms.ColumnHeader();
            this.SorunDetayTipi = new System.Windows.Forms.ColumnHeader();
            this.SorunDetayAciklama = new System.Windows.Forms.ColumnHeader();
            this.CozumDetayTipi = new System.Windows.Forms.ColumnHeader();
            this.CozumDetayAciklama = new System.Windows.Forms.ColumnHeader();
            this.Kunye = new System.Windows.Forms.ColumnHeader();
            this.KurumGorevliImza = new System.Windows.Forms.PictureBox();
            this.BtnEkle = new System.Windows.Forms.Button();
            this.BtnDuzenle = new System.Windows.Forms.Button();
            this.flowLayoutPanelPhotos = new System.Windows.Forms.FlowLayoutPanel();
            this.BtnSil = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.BtnFotoEkle = new System.Windows.Forms.Button();
            this.CikisBtn = new System.Windows.Forms.Button();
            this.KaydetBtn = new System.Windows.Forms.Button();
            this.Aciklama = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.FirmaGorevliImza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KurumYetkiliImza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.KurumGorevliImza)).BeginInit();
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
            // 
            // BtnKurumYetkiliSil
            // 
            this.BtnKurumYetkiliSil.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtnKurumYetkiliSil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnKurumYetkiliSil.ImageKey = "delete-right-svgrepo-com.png";
            this.BtnKurumYetkiliSil.ImageList = this.ımageList1;
            this.BtnKurumYetkiliSil.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BtnKurumYetkiliSil.Location = new System.Drawing.Point(1178, 499);
            this.BtnKurumYetkiliSil.Name = "BtnKurumYetkiliSil";
            this.BtnKurumYetkiliSil.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BtnKurumYetkiliSil.Size = new System.Drawing.Size(59, 183);
            this.BtnKurumYetkiliSil.TabIndex = 136;
            this.BtnKurumYetkiliSil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnKurumYetkiliSil.UseVisualStyleBackColor = true;
            this.BtnKurumYetkiliSil.Click += new System.EventHandler(this.BtnKurumYetkiliSil_Click);
            // 
            // BtnFirmaGorevliSil
            // 
            this.BtnFirmaGorevliSil.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtnFirmaGorevliSil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnFirmaGorevliSil.ImageKey = "delete-right-svgrepo-com.png";
            this.BtnFirmaGorevliSil.ImageList = this.ımageList1;
            this.BtnFirmaGorevliSil.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BtnFirmaGorevliSil.Location = new System.Drawing.Point(377, 502);
            this.BtnFirmaGorevliSil.Name = "BtnFirmaGorevliSil";
            this.BtnFirmaGorevliSil.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BtnFirmaGorevliSil.Size = new System.Drawing.Size(59, 183);
            this.BtnFirmaGorevliSil.TabIndex = 117;
            this.BtnFirmaGorevliSil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnFirmaGorevliSil.UseVisualStyleBackColor = true;
            this.BtnFirmaGorevliSil.Click += new System.EventHandler(this.BtnFirmaGorevliSil_Click);
            // 
            // FirmaGorevliImza
            // 
            this.FirmaGorevliImza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FirmaGorevliImza.Location = new System.Drawing.Point(56, 611);
            this.FirmaGorevliImza.Name = "FirmaGorevliImza";
            this.FirmaGorevliImza.Size = new System.Drawing.Size(315, 74);
            this.FirmaGorevliImza.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.FirmaGorevliImza.TabIndex = 116;
            this.FirmaGorevliImza.TabStop = false;
            this.FirmaGorevliImza.Click += new System.EventHandler(this.FirmaGorevliImza_Click);
            // 
            // FirmaGorevliUnvanTxt
            // 
            this.FirmaGorevliUnvanTxt.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.FirmaGorevliUnvanTxt.Location = new System.Drawing.Point(56, 558);
            this.FirmaGorevliUnvanTxt.Name = "FirmaGorevliUnvanTxt";
            this.FirmaGorevliUnvanTxt.Size = new System.Drawing.Size(315, 50);
            this.FirmaGorevliUnvanTxt.TabIndex = 133;
            this.FirmaGorevliUnvanTxt.Text = "";
            // 
            // FirmaGorevliTxt
            // 
            this.FirmaGorevliTxt.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.FirmaGorevliTxt.Location = new System.Drawing.Point(56, 502);
            this.FirmaGorevliTxt.Name = "FirmaGorevliTxt";
            this.FirmaGorevliTxt.Size = new System.Drawing.Size(314, 50);
            this.FirmaGorevliTxt.TabIndex = 119;
            this.FirmaGorevliTxt.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(125, 449);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(184, 50);
            this.label4.TabIndex = 118;
            this.label4.Text = "Firma Görevlisi\r\nİsim - Ünvan - İmza";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(526, 449);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(184, 50);
            this.label3.TabIndex = 129;
            this.label3.Text = "Kurum Görevlisi\r\nİsim - Ünvan - İmza";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // KurumYetkiliUnvanTxt
            // 
            this.KurumYetkiliUnvanTxt.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.KurumYetkiliUnvanTxt.Location = new System.Drawing.Point(857, 553);
            this.KurumYetkiliUnvanTxt.Name = "KurumYetkiliUnvanTxt";
            this.KurumYetkiliUnvanTxt.Size = new System.Drawing.Size(315, 49);
            this.KurumYetkiliUnvanTxt.TabIndex = 135;
            this.KurumYetkiliUnvanTxt.Text = "";
            // 
            // KurumGorevliUnvanTxt
            // 
            this.KurumGorevliUnvanTxt.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.KurumGorevliUnvanTxt.Location = new System.Drawing.Point(456, 555);
            this.KurumGorevliUnvanTxt.Name = "KurumGorevliUnvanTxt";
            this.KurumGorevliUnvanTxt.Size = new System.Drawing.Size(315, 50);
            this.KurumGorevliUnvanTxt.TabIndex = 134;
            this.KurumGorevliUnvanTxt.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(15, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(175, 25);
            this.label6.TabIndex = 124;
            this.label6.Text = "Montaj/Servis Yeri";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // MontajYeriTxt
            // 
            this.MontajYeriTxt.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.MontajYeriTxt.Location = new System.Drawing.Point(20, 37);
            this.MontajYeriTxt.Name = "MontajYeriTxt";
            this.MontajYeriTxt.Size = new System.Drawing.Size(1104, 36);
            this.MontajYeriTxt.TabIndex = 125;
            this.MontajYeriTxt.Text = "";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(908, 443);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(184, 50);
            this.label7.TabIndex = 132;
            this.label7.Text = "Kurum Yetkilisi\r\nİsim - Ünvan - İmza";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(15, 76);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(229, 25);
            this.label5.TabIndex = 109;
            this.label5.Text = "Detaylı Servis Açıklaması";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // KurumYetkiliTxt
            // 
            this.KurumYetkiliTxt.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.KurumYetkiliTxt.Location = new System.Drawing.Point(857, 499);
            this.KurumYetkiliTxt.Name = "KurumYetkiliTxt";
            this.KurumYetkiliTxt.Size = new System.Drawing.Size(315, 49);
            this.KurumYetkiliTxt.TabIndex = 131;
            this.KurumYetkiliTxt.Text = "";
            // 
            // DetayliTxt
            // 
            this.DetayliTxt.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.DetayliTxt.Location = new System.Drawing.Point(20, 104);
            this.DetayliTxt.Name = "DetayliTxt";
            this.DetayliTxt.Size = new System.Drawing.Size(610, 74);
            this.DetayliTxt.TabIndex = 111;
            this.DetayliTxt.Text = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(641, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(172, 25);
            this.label10.TabIndex = 110;
            this.label10.Text = "Çözüm Açıklaması";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // KurumYetkiliImza
            // 
            this.KurumYetkiliImza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KurumYetkiliImza.Location = new System.Drawing.Point(857, 608);
            this.KurumYetkiliImza.Name = "KurumYetkiliImza";
            this.KurumYetkiliImza.Size = new System.Drawing.Size(315, 77);
            this.KurumYetkiliImza.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.KurumYetkiliImza.TabIndex = 130;
            this.KurumYetkiliImza.TabStop = false;
            this.KurumYetkiliImza.Click += new System.EventHandler(this.KurumYetkiliImza_Click);
            // 
            // CozumTxt
            // 
            this.CozumTxt.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.CozumTxt.Location = new System.Drawing.Point(646, 104);
            this.CozumTxt.Name = "CozumTxt";
            this.CozumTxt.Size = new System.Drawing.Size(610, 74);
            this.CozumTxt.TabIndex = 112;
            this.CozumTxt.Text = "";
            // 
            // KurumGorevliTxt
            // 
            this.KurumGorevliTxt.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.KurumGorevliTxt.Location = new System.Drawing.Point(456, 502);
            this.KurumGorevliTxt.Name = "KurumGorevliTxt";
            this.KurumGorevliTxt.Size = new System.Drawing.Size(315, 50);
            this.KurumGorevliTxt.TabIndex = 128;
            this.KurumGorevliTxt.Text = "";
            // 
            // BtnKurumGorevliSil
            // 
            this.BtnKurumGorevliSil.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtnKurumGorevliSil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnKurumGorevliSil.ImageKey = "delete-right-svgrepo-com.png";
            this.BtnKurumGorevliSil.ImageList = this.ımageList1;
            this.BtnKurumGorevliSil.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BtnKurumGorevliSil.Location = new System.Drawing.Point(777, 499);
            this.BtnKurumGorevliSil.Name = "BtnKurumGorevliSil";
            this.BtnKurumGorevliSil.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BtnKurumGorevliSil.Size = new System.Drawing.Size(60, 186);
            this.BtnKurumGorevliSil.TabIndex = 127;
            this.BtnKurumGorevliSil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnKurumGorevliSil.UseVisualStyleBackColor = true;
            this.BtnKurumGorevliSil.Click += new System.EventHandler(this.BtnKurumGorevliSil_Click);
            // 
            // AnaUrunList
            // 
            this.AnaUrunList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AnaUrunList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.SeriNumarasi,
            this.Malzeme,
            this.MalzemeAck,
            this.ServisTipiKod,
            this.ServisTipiAciklama,
            this.SorunKaynagiTipi,
            this.SorunKaynagiAciklama,
            this.SorunDetayTipi,
            this.SorunDetayAciklama,
            this.CozumDetayTipi,
            this.CozumDetayAciklama,
            this.Kunye,
            this.Aciklama});
            this.AnaUrunList.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.AnaUrunList.FullRowSelect = true;
            this.AnaUrunList.HideSelection = false;
            this.AnaUrunList.Location = new System.Drawing.Point(20, 184);
            this.AnaUrunList.MultiSelect = false;
            this.AnaUrunList.Name = "AnaUrunList";
            this.AnaUrunList.Size = new System.Drawing.Size(1236, 98);
            this.AnaUrunList.TabIndex = 113;
            this.AnaUrunList.UseCompatibleStateImageBehavior = false;
            this.AnaUrunList.View = System.Windows.Forms.View.Details;
            this.AnaUrunList.SelectedIndexChanged += new System.EventHandler(this.AnaUrunList_SelectedIndexChanged);
            // 
            // SeriNumarasi
            // 
            this.SeriNumarasi.Text = "SeriNumarasi";
            // 
            // Malzeme
            // 
            this.Malzeme.Text = "Malzeme";
            // 
            // MalzemeAck
            // 
            this.MalzemeAck.Text = "MalzemeAck";
            // 
            // ServisTipiKod
            // 
            this.ServisTipiKod.Text = "ServisTipiKod";
            // 
            // ServisTipiAciklama
            // 
            this.ServisTipiAciklama.Text = "ServisTipiAciklama";
            // 
            // SorunKaynagiTipi
            // 
            this.SorunKaynagiTipi.Text = "SorunKaynagiTipi";
            // 
            // SorunKaynagiAciklama
            // 
            this.SorunKaynagiAciklama.Text = "SorunKaynagiAciklama";
            // 
            // SorunDetayTipi
            // 
            this.SorunDetayTipi.Text = "SorunDetayTipi";
            // 
            // SorunDetayAciklama
            // 
            this.SorunDetayAciklama.Text = "SorunDetayAciklama";
            // 
            // CozumDetayTipi
            // 
            this.CozumDetayTipi.Text = "CozumDetayTipi";
            // 
            // CozumDetayAciklama
            // 
            this.CozumDetayAciklama.Text = "CozumDetayAciklama";
            // 
            // Kunye
            // 
            this.Kunye.Text = "Kunye";
            // 
            // KurumGorevliImza
            // 
            this.KurumGorevliImza.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.KurumGorevliImza.Location = new System.Drawing.Point(456, 611);
            this.KurumGorevliImza.Name = "KurumGorevliImza";
            this.KurumGorevliImza.Size = new System.Drawing.Size(315, 77);
            this.KurumGorevliImza.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.KurumGorevliImza.TabIndex = 126;
            this.KurumGorevliImza.TabStop = false;
            this.KurumGorevliImza.Click += new System.EventHandler(this.KurumGorevliImza_Click);
            // 
            // BtnEkle
            // 
            this.BtnEkle.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtnEkle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnEkle.ImageKey = "—Pngtree—vector add icon_4232053.png";
            this.BtnEkle.ImageList = this.ımageList1;
            this.BtnEkle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BtnEkle.Location = new System.Drawing.Point(20, 284);
            this.BtnEkle.Name = "BtnEkle";
            this.BtnEkle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BtnEkle.Size = new System.Drawing.Size(180, 57);
            this.BtnEkle.TabIndex = 120;
            this.BtnEkle.Text = "Ekle";
            this.BtnEkle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnEkle.UseVisualStyleBackColor = true;
            this.BtnEkle.Click += new System.EventHandler(this.BtnEkle_Click);
            // 
            // BtnDuzenle
            // 
            this.BtnDuzenle.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtnDuzenle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnDuzenle.ImageKey = "pngwing.com.png";
            this.BtnDuzenle.ImageList = this.ımageList1;
            this.BtnDuzenle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BtnDuzenle.Location = new System.Drawing.Point(206, 284);
            this.BtnDuzenle.Name = "BtnDuzenle";
            this.BtnDuzenle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BtnDuzenle.Size = new System.Drawing.Size(180, 57);
            this.BtnDuzenle.TabIndex = 121;
            this.BtnDuzenle.Text = "Düzenle";
            this.BtnDuzenle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnDuzenle.UseVisualStyleBackColor = true;
            this.BtnDuzenle.Click += new System.EventHandler(this.BtnDuzenle_Click);
            // 
            // flowLayoutPanelPhotos
            // 
            this.flowLayoutPanelPhotos.Location = new System.Drawing.Point(202, 347);
            this.flowLayoutPanelPhotos.Name = "flowLayoutPanelPhotos";
            this.flowLayoutPanelPhotos.Size = new System.Drawing.Size(1054, 93);
            this.flowLayoutPanelPhotos.TabIndex = 123;
            // 
            // BtnSil
            // 
            this.BtnSil.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtnSil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSil.ImageKey = "pngwing.com (1).png";
            this.BtnSil.ImageList = this.ımageList1;
            this.BtnSil.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BtnSil.Location = new System.Drawing.Point(392, 284);
            this.BtnSil.Name = "BtnSil";
            this.BtnSil.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BtnSil.Size = new System.Drawing.Size(180, 57);
            this.BtnSil.TabIndex = 122;
            this.BtnSil.Text = "Sil";
            this.BtnSil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSil.UseVisualStyleBackColor = true;
            this.BtnSil.Click += new System.EventHandler(this.BtnSil_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(20, 347);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(131, 25);
            this.label2.TabIndex = 114;
            this.label2.Text = "Fotoğraf Ekle";
            // 
            // BtnFotoEkle
            // 
            this.BtnFotoEkle.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtnFotoEkle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnFotoEkle.ImageKey = "add-picture-svgrepo-com.png";
            this.BtnFotoEkle.ImageList = this.ımageList1;
            this.BtnFotoEkle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BtnFotoEkle.Location = new System.Drawing.Point(20, 380);
            this.BtnFotoEkle.Name = "BtnFotoEkle";
            this.BtnFotoEkle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BtnFotoEkle.Size = new System.Drawing.Size(180, 60);
            this.BtnFotoEkle.TabIndex = 115;
            this.BtnFotoEkle.Text = "Ekle";
            this.BtnFotoEkle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnFotoEkle.UseVisualStyleBackColor = true;
            this.BtnFotoEkle.Click += new System.EventHandler(this.BtnFotoEkle_Click);
            // 
            // CikisBtn
            // 
            this.CikisBtn.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.CikisBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CikisBtn.ImageKey = "close-x-svgrepo-com.png";
            this.CikisBtn.ImageList = this.ımageList1;
            this.CikisBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CikisBtn.Location = new System.Drawing.Point(1196, 12);
            this.CikisBtn.Name = "CikisBtn";
            this.CikisBtn.Size = new System.Drawing.Size(60, 61);
            this.CikisBtn.TabIndex = 107;
            this.CikisBtn.UseVisualStyleBackColor = true;
            this.CikisBtn.Click += new System.EventHandler(this.CikisBtn_Click);
            // 
            // KaydetBtn
            // 
            this.KaydetBtn.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.KaydetBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.KaydetBtn.ImageKey = "disk_3917263.png";
            this.KaydetBtn.ImageList = this.ımageList1;
            this.KaydetBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.KaydetBtn.Location = new System.Drawing.Point(1130, 12);
            this.KaydetBtn.Name = "KaydetBtn";
            this.KaydetBtn.Size = new System.Drawing.Size(60, 61);
            this.KaydetBtn.TabIndex = 108;
            this.KaydetBtn.UseVisualStyleBackColor = true;
            this.KaydetBtn.Click += new System.EventHandler(this.KaydetBtn_Click);
            // 
            // Aciklama
            // 
            this.Aciklama.Text = "Aciklama";
            // 
            // BitirForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.BtnKurumYetkiliSil);
            this.Controls.Add(this.BtnFirmaGorevliSil);
            this.Controls.Add(this.FirmaGorevliImza);
            this.Controls.Add(this.FirmaGorevliUnvanTxt);
            this.Controls.Add(this.FirmaGorevliTxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.KurumYetkiliUnvanTxt);
            this.Controls.Add(this.KurumGorevliUnvanTxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.MontajYeriTxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.KurumYetkiliTxt);
            this.Controls.Add(this.DetayliTxt);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.KurumYetkiliImza);
            this.Controls.Add(this.CozumTxt);
            this.Controls.Add(this.KurumGorevliTxt);
            this.Controls.Add(this.BtnKurumGorevliSil);
            this.Controls.Add(this.AnaUrunList);
            this.Controls.Add(this.KurumGorevliImza);
            this.Controls.Add(this.BtnEkle);
            this.Controls.Add(this.BtnDuzenle);
            this.Controls.Add(this.flowLayoutPanelPhotos);
            this.Controls.Add(this.BtnSil);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.BtnFotoEkle);
            this.Controls.Add(this.CikisBtn);
            this.Controls.Add(this.KaydetBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BitirForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "İş Bitir Form";
            this.Load += new System.EventHandler(this.BitirForm_Load);
            this.Shown += new System.EventHandler(this.BitirForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.FirmaGorevliImza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KurumYetkiliImza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.KurumGorevliImza)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ImageList ımageList1;
        private System.Windows.Forms.Button BtnKurumYetkiliSil;
        private System.Windows.Forms.Button BtnFirmaGorevliSil;
        private System.Windows.Forms.PictureBox FirmaGorevliImza;
        public System.Windows.Forms.RichTextBox FirmaGorevliUnvanTxt;
        public System.Windows.Forms.RichTextBox FirmaGorevliTxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.RichTextBox KurumYetkiliUnvanTxt;
        public System.Windows.Forms.RichTextBox KurumGorevliUnvanTxt;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.RichTextBox MontajYeriTxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.RichTextBox KurumYetkiliTxt;
        public System.Windows.Forms.RichTextBox DetayliTxt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.PictureBox KurumYetkiliImza;
        public System.Windows.Forms.RichTextBox CozumTxt;
        public System.Windows.Forms.RichTextBox KurumGorevliTxt;
        private System.Windows.Forms.Button BtnKurumGorevliSil;
        public System.Windows.Forms.ListView AnaUrunList;
        private System.Windows.Forms.ColumnHeader SeriNumarasi;
        private System.Windows.Forms.ColumnHeader Malzeme;
        private System.Windows.Forms.ColumnHeader MalzemeAck;
        private System.Windows.Forms.ColumnHeader ServisTipiKod;
        private System.Windows.Forms.ColumnHeader ServisTipiAciklama;
        private System.Windows.Forms.ColumnHeader SorunKaynagiTipi;
        private System.Windows.Forms.ColumnHeader SorunKaynagiAciklama;
        private System.Windows.Forms.ColumnHeader SorunDetayTipi;
        private System.Windows.Forms.ColumnHeader SorunDetayAciklama;
        private System.Windows.Forms.ColumnHeader CozumDetayTipi;
        private System.Windows.Forms.ColumnHeader CozumDetayAciklama;
        private System.Windows.Forms.PictureBox KurumGorevliImza;
        private System.Windows.Forms.Button BtnEkle;
        private System.Windows.Forms.Button BtnDuzenle;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelPhotos;
        private System.Windows.Forms.Button BtnSil;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button BtnFotoEkle;
        private System.Windows.Forms.Button CikisBtn;
        private System.Windows.Forms.Button KaydetBtn;
        private System.Windows.Forms.ColumnHeader Kunye;
        private System.Windows.Forms.ColumnHeader Aciklama;
    }
}
