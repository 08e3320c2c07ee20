namespace ZaltaLix
{
    partial class YeniServisForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YeniServisForm));
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.KaydetBtn = new System.Windows.Forms.Button();
            this.ımageList2 = new System.Windows.Forms.ImageList(this.components);
            this.ServisAciklamasiTxt = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.UzerineAlanTxt = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.MusteriYetkiliTxt = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.AraBtn = new System.Windows.Forms.Button();
            this.MaliAlanMusteriTxt = new System.Windows.Forms.TextBox();
            this.ServisBolumuTxt = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ServisGrubuTxt = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.UcretlendirmeTipiTxt = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.ServisTipiTxt = new System.Windows.Forms.ComboBox();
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
            this.KaydetBtn.Location = new System.Drawing.Point(896, 11);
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
            // ServisAciklamasiTxt
            // 
            this.ServisAciklamasiTxt.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.ServisAciklamasiTxt.Location = new System.Drawing.Point(12, 402);
            this.ServisAciklamasiTxt.Multiline = true;
            this.ServisAciklamasiTxt.Name = "ServisAciklamasiTxt";
            this.ServisAciklamasiTxt.Size = new System.Drawing.Size(944, 39);
            this.ServisAciklamasiTxt.TabIndex = 61;
            this.ServisAciklamasiTxt.Click += new System.EventHandler(this.ServisAciklamasiTxt_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(12, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(103, 25);
            this.label13.TabIndex = 58;
            this.label13.Text = "Servis Tipi";
            // 
            // UzerineAlanTxt
            // 
            this.UzerineAlanTxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UzerineAlanTxt.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.UzerineAlanTxt.FormattingEnabled = true;
            this.UzerineAlanTxt.Location = new System.Drawing.Point(12, 338);
            this.UzerineAlanTxt.Name = "UzerineAlanTxt";
            this.UzerineAlanTxt.Size = new System.Drawing.Size(944, 33);
            this.UzerineAlanTxt.TabIndex = 71;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 310);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(125, 25);
            this.label1.TabIndex = 70;
            this.label1.Text = "Üzerine Alan";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(12, 374);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(163, 25);
            this.label2.TabIndex = 72;
            this.label2.Text = "Servis Açıklaması";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(12, 444);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(168, 25);
            this.label3.TabIndex = 73;
            this.label3.Text = "Malı Alan Müşteri";
            // 
            // MusteriYetkiliTxt
            // 
            this.MusteriYetkiliTxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MusteriYetkiliTxt.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.MusteriYetkiliTxt.FormattingEnabled = true;
            this.MusteriYetkiliTxt.Location = new System.Drawing.Point(12, 542);
            this.MusteriYetkiliTxt.Name = "MusteriYetkiliTxt";
            this.MusteriYetkiliTxt.Size = new System.Drawing.Size(944, 33);
            this.MusteriYetkiliTxt.TabIndex = 76;
            this.MusteriYetkiliTxt.SelectedIndexChanged += new System.EventHandler(this.MusteriYetkiliTxt_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(12, 514);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(239, 25);
            this.label4.TabIndex = 75;
            this.label4.Text = "Malı Alan Müşteri Yetkilisi";
            // 
            // AraBtn
            // 
            this.AraBtn.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.AraBtn.ImageKey = "pngegg (1).png";
            this.AraBtn.ImageList = this.ımageList1;
            this.AraBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.AraBtn.Location = new System.Drawing.Point(876, 459);
            this.AraBtn.Name = "AraBtn";
            this.AraBtn.Size = new System.Drawing.Size(75, 63);
            this.AraBtn.TabIndex = 77;
            this.AraBtn.UseVisualStyleBackColor = true;
            this.AraBtn.Click += new System.EventHandler(this.AraBtn_Click);
            // 
            // MaliAlanMusteriTxt
            // 
            this.MaliAlanMusteriTxt.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.MaliAlanMusteriTxt.Location = new System.Drawing.Point(12, 472);
            this.MaliAlanMusteriTxt.Multiline = true;
            this.MaliAlanMusteriTxt.Name = "MaliAlanMusteriTxt";
            this.MaliAlanMusteriTxt.ReadOnly = true;
            this.MaliAlanMusteriTxt.Size = new System.Drawing.Size(865, 39);
            this.MaliAlanMusteriTxt.TabIndex = 78;
            this.MaliAlanMusteriTxt.TextChanged += new System.EventHandler(this.MaliAlanMusteriTxt_TextChanged);
            // 
            // ServisBolumuTxt
            // 
            this.ServisBolumuTxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ServisBolumuTxt.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.ServisBolumuTxt.FormattingEnabled = true;
            this.ServisBolumuTxt.Location = new System.Drawing.Point(12, 144);
            this.ServisBolumuTxt.Name = "ServisBolumuTxt";
            this.ServisBolumuTxt.Size = new System.Drawing.Size(944, 33);
            this.ServisBolumuTxt.TabIndex = 80;
            this.ServisBolumuTxt.SelectedIndexChanged += new System.EventHandler(this.ServisBolumuTxt_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(12, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 25);
            this.label5.TabIndex = 79;
            this.label5.Text = "Servis Bölümü";
            // 
            // ServisGrubuTxt
            // 
            this.ServisGrubuTxt.DropDownHeight = 500;
            this.ServisGrubuTxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ServisGrubuTxt.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.ServisGrubuTxt.FormattingEnabled = true;
            this.ServisGrubuTxt.IntegralHeight = false;
            this.ServisGrubuTxt.Location = new System.Drawing.Point(12, 209);
            this.ServisGrubuTxt.Name = "ServisGrubuTxt";
            this.ServisGrubuTxt.Size = new System.Drawing.Size(944, 33);
            this.ServisGrubuTxt.TabIndex = 82;
            this.ServisGrubuTxt.SelectedIndexChanged += new System.EventHandler(this.ServisGrubuTxt_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(12, 180);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(128, 25);
            this.label6.TabIndex = 81;
            this.label6.Text = "Servis Grubu";
            // 
            // UcretlendirmeTipiTxt
            // 
            this.UcretlendirmeTipiTxt.DropDownHeight = 300;
            this.UcretlendirmeTipiTxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.UcretlendirmeTipiTxt.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.UcretlendirmeTipiTxt.FormattingEnabled = true;
            this.UcretlendirmeTipiTxt.IntegralHeight = false;
            this.UcretlendirmeTipiTxt.Location = new System.Drawing.Point(12, 274);
            this.UcretlendirmeTipiTxt.Name = "UcretlendirmeTipiTxt";
            this.UcretlendirmeTipiTxt.Size = new System.Drawing.Size(944, 33);
            this.UcretlendirmeTipiTxt.TabIndex = 84;
            this.UcretlendirmeTipiTxt.SelectedIndexChanged += new System.EventHandler(this.UcretlendirmeTipiTxt_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(12, 245);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(177, 25);
            this.label7.TabIndex = 83;
            this.label7.Text = "Ücretlendirme Tipi";
            // 
            // ServisTipiTxt
            // 
            this.ServisTipiTxt.DropDownHeight = 300;
            this.ServisTipiTxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ServisTipiTxt.DropDownWidth = 944;
            this.ServisTipiTxt.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.ServisTipiTxt.FormattingEnabled = true;
            this.ServisTipiTxt.IntegralHeight = false;
            this.ServisTipiTxt.Location = new System.Drawing.Point(12, 79);
            this.ServisTipiTxt.Name = "ServisTipiTxt";
            this.ServisTipiTxt.Size = new System.Drawing.Size(944, 33);
            this.ServisTipiTxt.TabIndex = 69;
            this.ServisTipiTxt.SelectedIndexChanged += new System.EventHandler(this.ServisTipiTxt_SelectedIndexChanged);
            // 
            // YeniServisForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(968, 760);
            this.Controls.Add(this.UcretlendirmeTipiTxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.ServisGrubuTxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.ServisBolumuTxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.MaliAlanMusteriTxt);
            this.Controls.Add(this.AraBtn);
            this.Controls.Add(this.MusteriYetkiliTxt);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.UzerineAlanTxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.ServisTipiTxt);
            this.Controls.Add(this.ServisAciklamasiTxt);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.KaydetBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "YeniServisForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ürün Ekle Form";
            this.Load += new System.EventHandler(this.YeniServisForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ImageList ımageList1;
        private System.Windows.Forms.Button KaydetBtn;
        private System.Windows.Forms.ImageList ımageList2;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox ServisAciklamasiTxt;
        public System.Windows.Forms.ComboBox UzerineAlanTxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.ComboBox MusteriYetkiliTxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button AraBtn;
        public System.Windows.Forms.TextBox MaliAlanMusteriTxt;
        public System.Windows.Forms.ComboBox ServisBolumuTxt;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.ComboBox ServisGrubuTxt;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.ComboBox UcretlendirmeTipiTxt;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.ComboBox ServisTipiTxt;
    }
}
