namespace ZaltaLix
{
    partial class AnaForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnaForm));
            this.CikisBtn = new System.Windows.Forms.Button();
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.MasrafBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.YeniServisBtn = new System.Windows.Forms.Button();
            this.BitmisIsBtn = new System.Windows.Forms.Button();
            this.AcikIsBtn = new System.Windows.Forms.Button();
            this.AnaSayfaBtn = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CikisBtn
            // 
            resources.ApplyResources(this.CikisBtn, "CikisBtn");
            this.CikisBtn.BackColor = System.Drawing.SystemColors.Control;
            this.CikisBtn.ImageList = this.ımageList1;
            this.CikisBtn.Name = "CikisBtn";
            this.CikisBtn.UseVisualStyleBackColor = false;
            this.CikisBtn.Click += new System.EventHandler(this.CikisBtn_Click);
            // 
            // ımageList1
            // 
            this.ımageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ımageList1.ImageStream")));
            this.ımageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList1.Images.SetKeyName(0, "icons8-exit-button-100.png");
            this.ımageList1.Images.SetKeyName(1, "icons8-home-button-128.png");
            this.ımageList1.Images.SetKeyName(2, "icons8-technical-service-68.png");
            this.ımageList1.Images.SetKeyName(3, "icons8-approve-80.png");
            this.ımageList1.Images.SetKeyName(4, "icons8-add-properties-50.png");
            this.ımageList1.Images.SetKeyName(5, "pngwing.com (6).png");
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.MasrafBtn);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.YeniServisBtn);
            this.panel1.Controls.Add(this.CikisBtn);
            this.panel1.Controls.Add(this.BitmisIsBtn);
            this.panel1.Controls.Add(this.AcikIsBtn);
            this.panel1.Controls.Add(this.AnaSayfaBtn);
            this.panel1.Name = "panel1";
            // 
            // MasrafBtn
            // 
            resources.ApplyResources(this.MasrafBtn, "MasrafBtn");
            this.MasrafBtn.ImageList = this.ımageList1;
            this.MasrafBtn.Name = "MasrafBtn";
            this.MasrafBtn.UseVisualStyleBackColor = true;
            this.MasrafBtn.Click += new System.EventHandler(this.MasrafBtn_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // YeniServisBtn
            // 
            resources.ApplyResources(this.YeniServisBtn, "YeniServisBtn");
            this.YeniServisBtn.ImageList = this.ımageList1;
            this.YeniServisBtn.Name = "YeniServisBtn";
            this.YeniServisBtn.UseVisualStyleBackColor = true;
            this.YeniServisBtn.Click += new System.EventHandler(this.YeniServisBtn_Click);
            // 
            // BitmisIsBtn
            // 
            resources.ApplyResources(this.BitmisIsBtn, "BitmisIsBtn");
            this.BitmisIsBtn.ImageList = this.ımageList1;
            this.BitmisIsBtn.Name = "BitmisIsBtn";
            this.BitmisIsBtn.UseVisualStyleBackColor = true;
            this.BitmisIsBtn.Click += new System.EventHandler(this.BitmisIsBtn_Click);
            // 
            // AcikIsBtn
            // 
            resources.ApplyResources(this.AcikIsBtn, "AcikIsBtn");
            this.AcikIsBtn.ImageList = this.ımageList1;
            this.AcikIsBtn.Name = "AcikIsBtn";
            this.AcikIsBtn.UseVisualStyleBackColor = true;
            this.AcikIsBtn.Click += new System.EventHandler(this.AcikIsBtn_Click);
            // 
            // AnaSayfaBtn
            // 
            resources.ApplyResources(this.AnaSayfaBtn, "AnaSayfaBtn");
            this.AnaSayfaBtn.ImageList = this.ımageList1;
            this.AnaSayfaBtn.Name = "AnaSayfaBtn";
            this.AnaSayfaBtn.UseVisualStyleBackColor = true;
            this.AnaSayfaBtn.Click += new System.EventHandler(this.AnaSayfaBtn_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // AnaForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IsMdiContainer = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AnaForm";
            this.Load += new System.EventHandler(this.AnaForm_Load);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button CikisBtn;
        private System.Windows.Forms.ImageList ımageList1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button AnaSayfaBtn;
        private System.Windows.Forms.Button BitmisIsBtn;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button YeniServisBtn;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button AcikIsBtn;
        private System.Windows.Forms.Button MasrafBtn;
    }
}
