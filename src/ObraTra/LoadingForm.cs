using System.Drawing;
using System.Windows.Forms;

namespace ObraTra
{
    /// <summary>The small "please wait" window that the screens show while they talk to the ERP.</summary>
    public class LoadingForm : Form
    {
        public LoadingForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            BackColor = Color.White;
            ClientSize = new Size(300, 80);
            Controls.Add(new Label
            {
                Text = "Lütfen Bekleyiniz...",
                Dock = DockStyle.Fill,
                TextAlign = ContentAlignment.MiddleCenter,
                Font = new Font("Arial", 16, FontStyle.Bold),
                BorderStyle = BorderStyle.FixedSingle
            });
        }
    }
}
