namespace ZaltaLix
{
    partial class MasrafForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MasrafForm));
            this.EkleBtn = new System.Windows.Forms.Button();
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.ListMasraf = new System.Windows.Forms.ListView();
            this.ımageList2 = new System.Windows.Forms.ImageList(this.components);
            this.ListMasrafDetay = new System.Windows.Forms.ListView();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SilBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // EkleBtn
            // 
            this.EkleBtn.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.EkleBtn.ImageKey = "—Pngtree—vector add icon_4232053.png";
            this.EkleBtn.ImageList = this.ımageList1;
            this.EkleBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.EkleBtn.Location = new System.Drawing.Point(12, 665);
            this.EkleBtn.Name = "EkleBtn";
            this.EkleBtn.Size = new System.Drawing.Size(180, 70);
            this.EkleBtn.TabIndex = 1;
            this.EkleBtn.Text = "Yeni";
            this.EkleBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.EkleBtn.UseVisualStyleBackColor = true;
            this.EkleBtn.Click += new System.EventHandler(this.EkleBtn_Click);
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
            // 
            // ListMasraf
            // 
            this.ListMasraf.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ListMasraf.FullRowSelect = true;
            this.ListMasraf.HideSelection = false;
            this.ListMasraf.Location = new System.Drawing.Point(12, 37);
            this.ListMasraf.MultiSelect = false;
            this.ListMasraf.Name = "ListMasraf";
            this.ListMasraf.Size = new System.Drawing.Size(944, 256);
            this.ListMasraf.TabIndex = 8;
            this.ListMasraf.UseCompatibleStateImageBehavior = false;
            this.ListMasraf.View = System.Windows.Forms.View.Details;
            this.ListMasraf.SelectedIndexChanged += new System.EventHandler(this.ListMasraf_SelectedIndexChanged);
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
            // ListMasrafDetay
            // 
            this.ListMasrafDetay.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ListMasrafDetay.FullRowSelect = true;
            this.ListMasrafDetay.HideSelection = false;
            this.ListMasrafDetay.Location = new System.Drawing.Point(12, 324);
            this.ListMasrafDetay.MultiSelect = false;
            this.ListMasrafDetay.Name = "ListMasrafDetay";
            this.ListMasrafDetay.Size = new System.Drawing.Size(944, 335);
            this.ListMasrafDetay.TabIndex = 9;
            this.ListMasrafDetay.UseCompatibleStateImageBehavior = false;
            this.ListMasrafDetay.View = System.Windows.Forms.View.Details;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(12, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(137, 25);
            this.label5.TabIndex = 36;
            this.label5.Text = "Masraf Formu";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 296);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(193, 25);
            this.label1.TabIndex = 37;
            this.label1.Text = "Masraf Formu Detay";
            // 
            // SilBtn
            // 
            this.SilBtn.Font = new System.Drawing.Font("Segoe UI", 20.25F, System.Drawing.FontStyle.Bold);
            this.SilBtn.ImageKey = "pngwing.com (1).png";
            this.SilBtn.ImageList = this.ımageList1;
            this.SilBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SilBtn.Location = new System.Drawing.Point(198, 665);
            this.SilBtn.Name = "SilBtn";
            this.SilBtn.Size = new System.Drawing.Size(180, 70);
            this.SilBtn.TabIndex = 38;
            this.SilBtn.Text = "Sil";
            this.SilBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SilBtn.UseVisualStyleBackColor = true;
            this.SilBtn.Click += new System.EventHandler(this.SilBtn_Click);
            // 
            // MasrafForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(968, 740);
            this.Controls.Add(this.SilBtn);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.ListMasrafDetay);
            this.Controls.Add(this.ListMasraf);
            this.Controls.Add(this.EkleBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "MasrafForm";
            this.Text = "AcikIsForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MasrafForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button EkleBtn;
        private System.Windows.Forms.ListView ListMasraf;
        private System.Windows.Forms.ImageList ımageList2;
        private System.Windows.Forms.ImageList ımageList1;
        private System.Windows.Forms.ListView ListMasrafDetay;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button SilBtn;
    }
}
