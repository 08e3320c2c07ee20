using System.Windows.Forms;

namespace ZaltaLix
{
    public class UrunEkleForm : Form
    {
        public static UrunEkleForm Instance;
        public ComboBox SeriNoTxt = new ComboBox();
        public ComboBox ServisTipiTxt = new ComboBox();
        public ComboBox SorunKaynakTxt = new ComboBox();
        public ComboBox SorunDetayTxt = new ComboBox();
        public ComboBox CozumTipiTxt = new ComboBox();
        public TextBox AciklamaTxt = new TextBox();

        public UrunEkleForm(string kullanici, string sifre, string breakdowntype, string breakdownnum)
        {
            Instance = this;
        }

        public void SeriNoDoldur(string company, string breakdowntype, string breakdownnum)
        {
        }
    }
}
