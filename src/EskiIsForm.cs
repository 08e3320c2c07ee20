using System.Windows.Forms;

namespace ZaltaLix
{
    public class EskiIsForm : Form
    {
        public EskiIsForm(string kullanici, string sifre, string breakdowntype, string breakdownnum)
        {
        }
    }
}
