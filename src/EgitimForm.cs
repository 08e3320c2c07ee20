using System.Windows.Forms;

namespace ZaltaLix
{
    public class EgitimForm : Form
    {
        public EgitimForm(string kullanici, string sifre, string breakdowntype, string breakdownnum)
        {
        }
    }
}
