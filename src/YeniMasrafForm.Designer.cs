namespace ZaltaLix
{
    partial class YeniMasrafForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YeniMasrafForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.KaydetBtn = new System.Windows.Forms.Button();
            this.ımageList2 = new System.Windows.Forms.ImageList(this.components);
            this.CikisBtn = new System.Windows.Forms.Button();
            this.BtnEkle = new System.Windows.Forms.Button();
            this.BtnSil = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.GridMasraf = new System.Windows.Forms.DataGridView();
            this.Tip = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.FisCarisi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FisNumarasi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FisTarihi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Aciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tutar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ParaBirimi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.OdemeSekli = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Banka = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.GridMasraf)).BeginInit();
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
            // KaydetBtn
            // 
            this.KaydetBtn.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.KaydetBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.KaydetBtn.ImageKey = "disk_3917263.png";
            this.KaydetBtn.ImageList = this.ımageList1;
            this.KaydetBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.KaydetBtn.Location = new System.Drawing.Point(1142, 12);
            this.KaydetBtn.Name = "KaydetBtn";
            this.KaydetBtn.Size = new System.Drawing.Size(60, 62);
            this.KaydetBtn.TabIndex = 18;
            this.KaydetBtn.UseVisualStyleBackColor = true;
            this.KaydetBtn.Click += new System.EventHandler(this.KaydetBtn_Click);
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
            // CikisBtn
            // 
            this.CikisBtn.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.CikisBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CikisBtn.ImageKey = "close-x-svgrepo-com.png";
            this.CikisBtn.ImageList = this.ımageList1;
            this.CikisBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.CikisBtn.Location = new System.Drawing.Point(1208, 11);
            this.CikisBtn.Name = "CikisBtn";
            this.CikisBtn.Size = new System.Drawing.Size(60, 62);
            this.CikisBtn.TabIndex = 40;
            this.CikisBtn.UseVisualStyleBackColor = true;
            this.CikisBtn.Click += new System.EventHandler(this.CikisBtn_Click);
            // 
            // BtnEkle
            // 
            this.BtnEkle.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtnEkle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnEkle.ImageKey = "—Pngtree—vector add icon_4232053.png";
            this.BtnEkle.ImageList = this.ımageList1;
            this.BtnEkle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BtnEkle.Location = new System.Drawing.Point(12, 688);
            this.BtnEkle.Name = "BtnEkle";
            this.BtnEkle.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BtnEkle.Size = new System.Drawing.Size(180, 60);
            this.BtnEkle.TabIndex = 34;
            this.BtnEkle.Text = "Ekle";
            this.BtnEkle.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnEkle.UseVisualStyleBackColor = true;
            this.BtnEkle.Click += new System.EventHandler(this.BtnEkle_Click);
            // 
            // BtnSil
            // 
            this.BtnSil.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.BtnSil.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnSil.ImageKey = "pngwing.com (1).png";
            this.BtnSil.ImageList = this.ımageList1;
            this.BtnSil.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BtnSil.Location = new System.Drawing.Point(198, 688);
            this.BtnSil.Name = "BtnSil";
            this.BtnSil.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.BtnSil.Size = new System.Drawing.Size(180, 60);
            this.BtnSil.TabIndex = 36;
            this.BtnSil.Text = "Sil";
            this.BtnSil.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSil.UseVisualStyleBackColor = true;
            this.BtnSil.Click += new System.EventHandler(this.BtnSil_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(12, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(201, 25);
            this.label5.TabIndex = 41;
            this.label5.Text = "Yeni Personel Masrafı";
            // 
            // GridMasraf
            // 
            this.GridMasraf.AllowUserToAddRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            this.GridMasraf.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.GridMasraf.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.GridMasraf.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.GridMasraf.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.GridMasraf.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.GridMasraf.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.GridMasraf.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GridMasraf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Tip,
            this.FisCarisi,
            this.FisNumarasi,
            this.FisTarihi,
            this.Aciklama,
            this.Tutar,
            this.ParaBirimi,
            this.OdemeSekli,
            this.Banka});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.GridMasraf.DefaultCellStyle = dataGridViewCellStyle3;
            this.GridMasraf.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.GridMasraf.EnableHeadersVisualStyles = false;
            this.GridMasraf.GridColor = System.Drawing.Color.DarkGray;
            this.GridMasraf.Location = new System.Drawing.Point(12, 80);
            this.GridMasraf.Name = "GridMasraf";
            this.GridMasraf.RowHeadersVisible = false;
            this.GridMasraf.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.GridMasraf.Size = new System.Drawing.Size(1256, 602);
            this.GridMasraf.TabIndex = 42;
            // 
            // Tip
            // 
            this.Tip.HeaderText = "Masraf Tipi";
            this.Tip.Name = "Tip";
            // 
            // FisCarisi
            // 
            this.FisCarisi.HeaderText = "Fiş Carisi";
            this.FisCarisi.Name = "FisCarisi";
            // 
            // FisNumarasi
            // 
            this.FisNumarasi.HeaderText = "Fiş Numarası";
            this.FisNumarasi.Name = "FisNumarasi";
            // 
            // FisTarihi
            // 
            dataGridViewCellStyle4.NullValue = null;
            this.FisTarihi.DefaultCellStyle = dataGridViewCellStyle4;
            this.FisTarihi.HeaderText = "Fiş Tarihi";
            this.FisTarihi.Name = "FisTarihi";
            // 
            // Aciklama
            // 
            this.Aciklama.HeaderText = "Açıklama";
            this.Aciklama.Name = "Aciklama";
            // 
            // Tutar
            // 
            dataGridViewCellStyle5.Format = "C2";
            dataGridViewCellStyle5.NullValue = null;
            this.Tutar.DefaultCellStyle = dataGridViewCellStyle5;
            this.Tutar.HeaderText = "KDV Dahil Tutar";
            this.Tutar.Name = "Tutar";
            // 
            // ParaBirimi
            // 
            dataGridViewCellStyle6.NullValue = "TL";
            this.ParaBirimi.DefaultCellStyle = dataGridViewCellStyle6;
            this.ParaBirimi.HeaderText = "Para Birimi";
            this.ParaBirimi.Name = "ParaBirimi";
            // 
            // OdemeSekli
            // 
            this.OdemeSekli.HeaderText = "Ödeme Şekli";
            this.OdemeSekli.Items.AddRange(new object[] {
            "Nakit",
            "Kredi Kartı"});
            this.OdemeSekli.Name = "OdemeSekli";
            // 
            // Banka
            // 
            this.Banka.HeaderText = "Banka";
            this.Banka.Items.AddRange(new object[] {
            "Ziraat Bankası",
            "İş Bankası",
            "Garanti BBVA",
            "Yapı Kredi Bankası",
            "Akbank",
            "Halkbank",
            "VakıfBank",
            "QNB Finansbank",
            "DenizBank",
            "TEB"});
            this.Banka.Name = "Banka";
            // 
            // YeniMasrafForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.GridMasraf);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.CikisBtn);
            this.Controls.Add(this.BtnSil);
            this.Controls.Add(this.BtnEkle);
            this.Controls.Add(this.KaydetBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "YeniMasrafForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Personel Masraf Ekle";
            this.Load += new System.EventHandler(this.YeniMasrafForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.GridMasraf)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ImageList ımageList1;
        private System.Windows.Forms.Button KaydetBtn;
        private System.Windows.Forms.ImageList ımageList2;
        private System.Windows.Forms.Button CikisBtn;
        private System.Windows.Forms.Button BtnEkle;
        private System.Windows.Forms.Button BtnSil;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DataGridView GridMasraf;
        private System.Windows.Forms.DataGridViewComboBoxColumn Tip;
        private System.Windows.Forms.DataGridViewTextBoxColumn FisCarisi;
        private System.Windows.Forms.DataGridViewTextBoxColumn FisNumarasi;
        private System.Windows.Forms.DataGridViewTextBoxColumn FisTarihi;
        private System.Windows.Forms.DataGridViewTextBoxColumn Aciklama;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tutar;
        private System.Windows.Forms.DataGridViewTextBoxColumn ParaBirimi;
        private System.Windows.Forms.DataGridViewComboBoxColumn OdemeSekli;
        private System.Windows.Forms.DataGridViewComboBoxColumn Banka;
    }
}
