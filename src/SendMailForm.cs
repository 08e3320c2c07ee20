using System.Windows.Forms;

namespace ZaltaLix
{
    public class SendMailForm : Form
    {
        public SendMailForm(string kullanici, string sifre, string breakdowntype, string breakdownnum)
        {
        }
    }
}
