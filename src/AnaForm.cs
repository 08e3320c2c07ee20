/*
 * Hosts a borderless main window whose left button panel swaps one page at a time into a
 * right-hand panel. Each navigation handler highlights its button with ButtonControl, builds a new
 * page form from the user name and password given to the constructor, and passes it to
 * OpenChildForm, which disposes the previous page. On load, the user name fills the label and the
 * home page opens by calling its click handler directly. Two nested dialog classes show a message
 * with either an OK button or a Yes/No choice, and the Yes/No one guards the exit handler.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ZaltaLix
{
    public partial class AnaForm : Form
    {
        string sckullanici;
        string scsifre;
        /// <summary>
        /// Refers to the most recently constructed AnaForm, because the constructor sets it; it
        /// stays null until the first instance is built.
        /// </summary>
        public static AnaForm Instance;
        /// <summary>
        /// Resets every Button directly inside panel to white, then colors the sender light blue,
        /// so only the clicked button stays highlighted. Children that are not buttons, such as the
        /// label, are skipped, and a sender that is not a Button leaves all buttons white.
        /// </summary>
        public void ButtonControl(Panel panel, object sender)
        {
            foreach (Control control in panel.Controls)
            {
                if (control is Button button)
                {
                    button.BackColor = Color.White;
                }
            }

            if (sender is Button activeButton)
            {
                activeButton.BackColor = Color.LightBlue;
            }
        }
        Canias canias = new Canias();

        GirisForm Giris = new GirisForm();
        ObraTra.LoadingForm loading = new ObraTra.LoadingForm();

        public List<string> yeniBildirimler = new List<string>();

        /// <summary>
        /// The credentials are kept in fields and handed to each page form that the navigation
        /// handlers create.
        /// </summary>
        public AnaForm(string kullanici, string sifre)
        {
            InitializeComponent();
            sckullanici = kullanici;
            scsifre = sifre;
            Instance = this;
        }
        /// <summary>
        /// Clears the panel before adding, so only one page shows at a time. The old page is
        /// disposed, since it is not shown again. TopLevel must be false before Add, since a
        /// top-level form cannot be placed inside another control.
        /// </summary>
        private void OpenChildForm(Form childForm)
        {
            // Disposing a control removes it from panel2.Controls, so index 0 is always the next
            // remaining page and the loop ends when the panel is empty.
            while (panel2.Controls.Count > 0)
                panel2.Controls[0].Dispose();
            panel2.Controls.Clear();
            childForm.TopLevel = false;
            childForm.FormBorderStyle = FormBorderStyle.None;
            childForm.Dock = DockStyle.Fill;
            panel2.Controls.Add(childForm);
            childForm.Show();
        }
        private void AnaSayfaBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // TopMost keeps the loading form above the main window while the page is built;
                // this handler and AcikIsBtn_Click reuse the same loading instance, which is only
                // shown and hidden here.
                loading.TopMost = true;
                loading.Show();
                ButtonControl(panel1, sender);
                OpenChildForm(new AnaSayfaForm(sckullanici, scsifre));
                loading.Hide();
            }
            catch (Exception ex)
            {
                loading.Hide();
                CustomMessageBox.Show(ex.ToString(), "");
            }
            finally
            {
                loading.Hide();
            }

        }
        /// <summary>
        /// Public, so it can also be called from outside this form; hiding the loading form relies
        /// on the try and catch paths, since this handler has no finally block.
        /// </summary>
        public void AcikIsBtn_Click(object sender, EventArgs e)
        {
            try
            {
                loading.TopMost = true;
                loading.Show();
                ButtonControl(panel1, sender);
                OpenChildForm(new AcikIsForm(sckullanici, scsifre));
                loading.Hide();
            }
            catch (Exception ex)
            {
                loading.Hide();
                CustomMessageBox.Show(ex.ToString(), "");
            }
        }

        /// <summary>
        /// Errors are shown with their full text, including the stack trace, and then rethrown, so
        /// they still leave the event handler.
        /// </summary>
        private void BitmisIsBtn_Click(object sender, EventArgs e)
        {
            try
            {
                ButtonControl(panel1, sender);
                OpenChildForm(new BitmisIsForm(sckullanici, scsifre));
            }
            catch (Exception ex)
            {
                CustomMessageBox.Show(ex.ToString(), "");
                throw;
            }
        }

        /// <summary>
        /// Has no try block, so an exception while building the new-service page propagates
        /// straight out of the handler.
        /// </summary>
        private void YeniServisBtn_Click(object sender, EventArgs e)
        {
            ButtonControl(panel1, sender);
            OpenChildForm(new YeniServisForm(sckullanici, scsifre));
        }

        private void CikisBtn_Click(object sender, EventArgs e)
        {
            // Only a Yes result leads to shutdown; any other result leaves the program running.
            DialogResult result = CustomMessageBox1.Show("Programı Kapatmak İstediğinize Emin Misiniz?", "Çıkış Onayı");

            // Kullanıcı "Evet" derse uygulamayı kapat
            if (result == DialogResult.Yes)
            {
                try
                {
                    // Application.Exit closes the forms and message loops, then
                    // Environment.Exit(0) ends the process with exit code 0; if either throws, the
                    // catch kills the current process.
                    Application.Exit();
                    Environment.Exit(0);
                }
                catch
                {
                    System.Diagnostics.Process.GetCurrentProcess().Kill();
                }
            }
        }
        /// <summary>
        /// A modal message dialog with a single OK button; its constructor is private, so it can
        /// only be reached through the static Show.
        /// </summary>
        public class CustomMessageBox : Form
        {
            private CustomMessageBox(string message, string caption)
            {
                this.Text = caption;
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.StartPosition = FormStartPosition.CenterScreen;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.ControlBox = false;
                this.ClientSize = new Size(400, 200);

                Label label = new Label()
                {
                    Text = message,
                    AutoSize = false,
                    Size = new Size(380, 80),
                    Location = new Point(10, 20),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new Font("Arial", 16, FontStyle.Bold)
                };
                this.Controls.Add(label);

                // The OK button is centered horizontally: (400 - 100) / 2 = 150, so it spans x 150
                // to 250 in the 400-pixel-wide client area.
                Button okButton = new Button()
                {
                    Text = "Tamam",
                    DialogResult = DialogResult.OK,
                    Location = new Point((this.ClientSize.Width - 100) / 2, 120),
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold)
                };

                okButton.Click += (sender, e) => this.Close();
                this.Controls.Add(okButton);
                // AcceptButton makes Enter press OK.
                this.AcceptButton = okButton;
            }

            /// <summary>
            /// ShowDialog blocks until the dialog closes and returns the chosen DialogResult; the
            /// using block disposes the form afterward, because a form shown with ShowDialog is not
            /// disposed when it closes.
            /// </summary>
            public static DialogResult Show(string message, string caption = "")
            {
                using (CustomMessageBox customMsg = new CustomMessageBox(message, caption))
                {
                    return customMsg.ShowDialog();
                }
            }
        }
        /// <summary>
        /// The Yes/No variant of the dialog; unlike CustomMessageBox, its constructor is public.
        /// </summary>
        public class CustomMessageBox1 : Form
        {
            public CustomMessageBox1(string message, string caption)
            {
                this.Text = caption;
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.StartPosition = FormStartPosition.CenterScreen;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.ControlBox = false;
                this.ClientSize = new Size(400, 200);

                Label label = new Label()
                {
                    Text = message,
                    AutoSize = false,
                    Size = new Size(380, 80),
                    Location = new Point(10, 20),
                    TextAlign = ContentAlignment.MiddleCenter,
                    Font = new Font("Arial", 16, FontStyle.Bold)
                };
                this.Controls.Add(label);

                // The buttons sit symmetrically around the center x = 200: Yes at 200 - 120 = 80
                // spans 80 to 180, and No at 200 + 20 = 220 spans 220 to 320, leaving a 40-pixel
                // gap.
                Button yesButton = new Button()
                {
                    Text = "Evet",
                    DialogResult = DialogResult.Yes,
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                    Location = new Point(this.ClientSize.Width / 2 - 120, 120)
                };

                yesButton.Click += (sender, e) => this.Close();
                this.Controls.Add(yesButton);

                Button noButton = new Button()
                {
                    Text = "Hayır",
                    DialogResult = DialogResult.No,
                    Size = new Size(100, 40),
                    Font = new Font("Arial", 14, FontStyle.Bold),
                    Location = new Point(this.ClientSize.Width / 2 + 20, 120) // Butonu daha merkeze yakın konumlandırıyoruz
                };

                noButton.Click += (sender, e) => this.Close();
                this.Controls.Add(noButton);

                // Enter chooses Yes; no CancelButton is set, so Escape is not mapped to No.
                this.AcceptButton = yesButton;
            }

            public static DialogResult Show(string message, string caption = "")
            {
                using (CustomMessageBox1 customMsg = new CustomMessageBox1(message, caption))
                {
                    return customMsg.ShowDialog();
                }
            }
        }

        /// <summary>
        /// Follows the same error pattern as BitmisIsBtn_Click: the message is shown, then the
        /// exception is rethrown.
        /// </summary>
        private void MasrafBtn_Click(object sender, EventArgs e)
        {
            try
            {
                ButtonControl(panel1, sender);
                OpenChildForm(new MasrafForm(sckullanici, scsifre));
            }
            catch (Exception ex)
            {
                CustomMessageBox.Show(ex.ToString(), "");
                throw;
            }
        }

        /// <summary>
        /// Passes AnaSayfaBtn as the sender so that ButtonControl highlights the home button at
        /// startup, just as if it had been clicked.
        /// </summary>
        private void AnaForm_Load(object sender, EventArgs e)
        {
            label1.Text = sckullanici;
            AnaSayfaBtn_Click(AnaSayfaBtn, e);
        }
    }
}
