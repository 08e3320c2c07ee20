using System.Drawing;
using System.Windows.Forms;
namespace ZaltaLix
{
    partial class AcikIsForm
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button YolaCikBtn;
        private System.Windows.Forms.Button BaslaBtn;
        private System.Windows.Forms.Button EskiIsBtn;
        private System.Windows.Forms.Button BitirBtn;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtGrcCustomer;
        private System.Windows.Forms.TextBox txtAciklama;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtAdres;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListView ListOpenWorks;
        private System.Windows.Forms.TextBox txtTel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtEposta;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtTelNoIlgili;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtIsim;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtUnvan;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ImageList ımageList2;
        private System.Windows.Forms.ImageList ımageList1;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AcikIsForm));
            YolaCikBtn = new Button();
            ımageList1 = new ImageList(components);
            BaslaBtn = new Button();
            EskiIsBtn = new Button();
            BitirBtn = new Button();
            groupBox1 = new GroupBox();
            txtTel = new TextBox();
            label2 = new Label();
            txtAciklama = new TextBox();
            label4 = new Label();
            txtAdres = new TextBox();
            label3 = new Label();
            txtGrcCustomer = new TextBox();
            label1 = new Label();
            groupBox2 = new GroupBox();
            txtUnvan = new TextBox();
            label9 = new Label();
            txtEposta = new TextBox();
            label8 = new Label();
            txtTelNoIlgili = new TextBox();
            label7 = new Label();
            txtIsim = new TextBox();
            label6 = new Label();
            ListOpenWorks = new ListView();
            ımageList2 = new ImageList(components);
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            // 
            // YolaCikBtn
            // 
            YolaCikBtn.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            YolaCikBtn.ImageKey = "icons8-street-view-50.png";
            YolaCikBtn.ImageList = ımageList1;
            YolaCikBtn.ImeMode = ImeMode.NoControl;
            YolaCikBtn.Location = new Point(12, 321);
            YolaCikBtn.Name = "YolaCikBtn";
            YolaCikBtn.Size = new Size(198, 70);
            YolaCikBtn.TabIndex = 1;
            YolaCikBtn.Text = "Yola Çık";
            YolaCikBtn.TextImageRelation = TextImageRelation.ImageBeforeText;
            YolaCikBtn.UseVisualStyleBackColor = true;
            YolaCikBtn.Click += YolaCikBtn_Click;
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
            ımageList1.Images.SetKeyName(14, "pngegg.png");
            // 
            // BaslaBtn
            // 
            BaslaBtn.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            BaslaBtn.ImageAlign = ContentAlignment.MiddleLeft;
            BaslaBtn.ImageKey = "icons8-start-50.png";
            BaslaBtn.ImageList = ımageList1;
            BaslaBtn.ImeMode = ImeMode.NoControl;
            BaslaBtn.Location = new Point(263, 321);
            BaslaBtn.Name = "BaslaBtn";
            BaslaBtn.Size = new Size(198, 70);
            BaslaBtn.TabIndex = 2;
            BaslaBtn.Text = "İşe Başla";
            BaslaBtn.TextImageRelation = TextImageRelation.ImageBeforeText;
            BaslaBtn.UseVisualStyleBackColor = true;
            BaslaBtn.Click += BaslaBtn_Click;
            // 
            // EskiIsBtn
            // 
            EskiIsBtn.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            EskiIsBtn.ImageAlign = ContentAlignment.MiddleLeft;
            EskiIsBtn.ImageKey = "icons8-work-50.png";
            EskiIsBtn.ImageList = ımageList1;
            EskiIsBtn.ImeMode = ImeMode.NoControl;
            EskiIsBtn.Location = new Point(765, 321);
            EskiIsBtn.Name = "EskiIsBtn";
            EskiIsBtn.Size = new Size(198, 70);
            EskiIsBtn.TabIndex = 4;
            EskiIsBtn.Text = "Eski İşler";
            EskiIsBtn.TextImageRelation = TextImageRelation.ImageBeforeText;
            EskiIsBtn.UseVisualStyleBackColor = true;
            EskiIsBtn.Click += EskiIsBtn_Click;
            // 
            // BitirBtn
            // 
            BitirBtn.Font = new Font("Segoe UI", 20.25F, FontStyle.Bold);
            BitirBtn.ImageAlign = ContentAlignment.MiddleLeft;
            BitirBtn.ImageKey = "icons8-stop-squared-50.png";
            BitirBtn.ImageList = ımageList1;
            BitirBtn.ImeMode = ImeMode.NoControl;
            BitirBtn.Location = new Point(514, 321);
            BitirBtn.Name = "BitirBtn";
            BitirBtn.Size = new Size(198, 70);
            BitirBtn.TabIndex = 5;
            BitirBtn.Text = "İşi Bitir";
            BitirBtn.TextImageRelation = TextImageRelation.ImageBeforeText;
            BitirBtn.UseVisualStyleBackColor = true;
            BitirBtn.Click += BitirBtn_Click;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(txtTel);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txtAciklama);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(txtAdres);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(txtGrcCustomer);
            groupBox1.Controls.Add(label1);
            groupBox1.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            groupBox1.Location = new Point(12, 403);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(505, 343);
            groupBox1.TabIndex = 6;
            groupBox1.TabStop = false;
            groupBox1.Text = "Müşteri ve Kurulum Bilgileri";
            // 
            // txtTel
            // 
            txtTel.Enabled = false;
            txtTel.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
            txtTel.Location = new Point(5, 223);
            txtTel.Multiline = true;
            txtTel.Name = "txtTel";
            txtTel.Size = new Size(494, 43);
            txtTel.TabIndex = 11;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            label2.Location = new Point(6, 198);
            label2.Name = "label2";
            label2.Size = new Size(77, 25);
            label2.TabIndex = 10;
            label2.Text = "Telefon";
            // 
            // txtAciklama
            // 
            txtAciklama.Enabled = false;
            txtAciklama.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
            txtAciklama.Location = new Point(5, 291);
            txtAciklama.Multiline = true;
            txtAciklama.Name = "txtAciklama";
            txtAciklama.Size = new Size(494, 43);
            txtAciklama.TabIndex = 7;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            label4.Location = new Point(6, 267);
            label4.Name = "label4";
            label4.Size = new Size(163, 25);
            label4.TabIndex = 6;
            label4.Text = "Servis Açıklaması";
            // 
            // txtAdres
            // 
            txtAdres.Enabled = false;
            txtAdres.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
            txtAdres.Location = new Point(5, 133);
            txtAdres.Multiline = true;
            txtAdres.Name = "txtAdres";
            txtAdres.Size = new Size(494, 63);
            txtAdres.TabIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            label3.Location = new Point(6, 110);
            label3.Name = "label3";
            label3.Size = new Size(63, 25);
            label3.TabIndex = 4;
            label3.Text = "Adres";
            // 
            // txtGrcCustomer
            // 
            txtGrcCustomer.Enabled = false;
            txtGrcCustomer.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
            txtGrcCustomer.Location = new Point(5, 46);
            txtGrcCustomer.Multiline = true;
            txtGrcCustomer.Name = "txtGrcCustomer";
            txtGrcCustomer.Size = new Size(494, 63);
            txtGrcCustomer.TabIndex = 3;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            label1.Location = new Point(6, 22);
            label1.Name = "label1";
            label1.Size = new Size(108, 25);
            label1.TabIndex = 0;
            label1.Text = "Kurum Adı";
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(txtUnvan);
            groupBox2.Controls.Add(label9);
            groupBox2.Controls.Add(txtEposta);
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(txtTelNoIlgili);
            groupBox2.Controls.Add(label7);
            groupBox2.Controls.Add(txtIsim);
            groupBox2.Controls.Add(label6);
            groupBox2.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            groupBox2.Location = new Point(526, 403);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(437, 343);
            groupBox2.TabIndex = 7;
            groupBox2.TabStop = false;
            groupBox2.Text = "İlgili Kişi";
            // 
            // txtUnvan
            // 
            txtUnvan.Enabled = false;
            txtUnvan.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
            txtUnvan.Location = new Point(5, 133);
            txtUnvan.Multiline = true;
            txtUnvan.Name = "txtUnvan";
            txtUnvan.Size = new Size(418, 63);
            txtUnvan.TabIndex = 19;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            label9.Location = new Point(5, 109);
            label9.Name = "label9";
            label9.Size = new Size(70, 25);
            label9.TabIndex = 18;
            label9.Text = "Ünvan";
            // 
            // txtEposta
            // 
            txtEposta.Enabled = false;
            txtEposta.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
            txtEposta.Location = new Point(6, 291);
            txtEposta.Multiline = true;
            txtEposta.Name = "txtEposta";
            txtEposta.Size = new Size(418, 43);
            txtEposta.TabIndex = 17;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            label8.Location = new Point(6, 269);
            label8.Name = "label8";
            label8.Size = new Size(78, 25);
            label8.TabIndex = 16;
            label8.Text = "E-Posta";
            // 
            // txtTelNoIlgili
            // 
            txtTelNoIlgili.Enabled = false;
            txtTelNoIlgili.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
            txtTelNoIlgili.Location = new Point(5, 223);
            txtTelNoIlgili.Multiline = true;
            txtTelNoIlgili.Name = "txtTelNoIlgili";
            txtTelNoIlgili.Size = new Size(418, 43);
            txtTelNoIlgili.TabIndex = 15;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            label7.Location = new Point(6, 199);
            label7.Name = "label7";
            label7.Size = new Size(109, 25);
            label7.TabIndex = 14;
            label7.Text = "Telefon No";
            // 
            // txtIsim
            // 
            txtIsim.Enabled = false;
            txtIsim.Font = new Font("Segoe UI", 9.75F, FontStyle.Bold, GraphicsUnit.Point, 162);
            txtIsim.Location = new Point(6, 46);
            txtIsim.Multiline = true;
            txtIsim.Name = "txtIsim";
            txtIsim.Size = new Size(418, 63);
            txtIsim.TabIndex = 13;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new Font("Segoe UI", 14.25F, FontStyle.Bold);
            label6.Location = new Point(5, 22);
            label6.Name = "label6";
            label6.Size = new Size(48, 25);
            label6.TabIndex = 12;
            label6.Text = "İsim";
            // 
            // ListOpenWorks
            // 
            ListOpenWorks.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, 162);
            ListOpenWorks.FullRowSelect = true;
            ListOpenWorks.HideSelection = false;
            ListOpenWorks.Location = new Point(5, 12);
            ListOpenWorks.MultiSelect = false;
            ListOpenWorks.Name = "ListOpenWorks";
            ListOpenWorks.Size = new Size(951, 303);
            ListOpenWorks.TabIndex = 8;
            ListOpenWorks.UseCompatibleStateImageBehavior = false;
            ListOpenWorks.View = View.Details;
            ListOpenWorks.SelectedIndexChanged += ListOpenWorks_SelectedIndexChanged;
            // 
            // ımageList2
            // 
            ımageList2.ImageStream = (ImageListStreamer)resources.GetObject("ımageList2.ImageStream");
            ımageList2.TransparentColor = Color.Transparent;
            ımageList2.Images.SetKeyName(0, "icons8-break-64.png");
            ımageList2.Images.SetKeyName(1, "icons8-start-50.png");
            ımageList2.Images.SetKeyName(2, "icons8-work-50.png");
            ımageList2.Images.SetKeyName(3, "icons8-stop-squared-50.png");
            ımageList2.Images.SetKeyName(4, "icons8-street-view-50.png");
            ımageList2.Images.SetKeyName(5, "disk_3917263.png");
            ımageList2.Images.SetKeyName(6, "close-x-svgrepo-com.png");
            ımageList2.Images.SetKeyName(7, "add-picture-svgrepo-com.png");
            ımageList2.Images.SetKeyName(8, "signature-lock-svgrepo-com.png");
            ımageList2.Images.SetKeyName(9, "delete-right-svgrepo-com.png");
            ımageList2.Images.SetKeyName(10, "—Pngtree—vector add icon_4232053.png");
            ımageList2.Images.SetKeyName(11, "pngwing.com.png");
            ımageList2.Images.SetKeyName(12, "pngwing.com (1).png");
            ımageList2.Images.SetKeyName(13, "pngwing.com (2).png");
            ımageList2.Images.SetKeyName(14, "pngegg.png");
            // 
            // AcikIsForm
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            ClientSize = new Size(968, 760);
            Controls.Add(ListOpenWorks);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(BitirBtn);
            Controls.Add(EskiIsBtn);
            Controls.Add(BaslaBtn);
            Controls.Add(YolaCikBtn);
            FormBorderStyle = FormBorderStyle.None;
            Name = "AcikIsForm";
            Text = "AcikIsForm";
            WindowState = FormWindowState.Maximized;
            Load += AcikIsForm_Load;
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ResumeLayout(false);

        }

        #endregion
    }
}
