using System;
using System.Configuration;
using System.ServiceModel;
using System.Threading.Tasks;
using System.Xml;
using ObraTra.CaniasWebReference;

namespace ZaltaLix
{
    /// <summary>
    /// Every screen's one way to the ERP: logs in with the signed-in user's own name and password,
    /// sends the request text to the service, logs out and hands back the reply text. A refused
    /// login or a failed call gives "HATA". The address and the login values are the program's
    /// settings (App.config).
    /// </summary>
    public class Canias
    {
        // The settings are read from the program's own config file, so they hold whichever
        // process loads this assembly.
        private static readonly KeyValueConfigurationCollection ayarlar =
            ConfigurationManager.OpenExeConfiguration(typeof(Canias).Assembly.Location).AppSettings.Settings;

        public string SCompany = Ayar("CaniasSirket");

        private static string Ayar(string ad)
        {
            return ayarlar[ad]?.Value ?? "";
        }

        public Task<string> CaniasAction(string kullanici, string sifre, string sendaction)
        {
            return Task.Run(() =>
            {
                BasicHttpBinding binding = new BasicHttpBinding
                {
                    MaxReceivedMessageSize = int.MaxValue,
                    ReaderQuotas = XmlDictionaryReaderQuotas.Max,
                    SendTimeout = TimeSpan.FromMinutes(5)
                };
                CaniasWebServiceClient client = new CaniasWebServiceClient(binding, new EndpointAddress(Ayar("CaniasAdres")));
                try
                {
                    LoginResponse login = client.login(Ayar("CaniasClient"), Ayar("CaniasDil"), Ayar("CaniasDBServer"), Ayar("CaniasDBName"),
                        Ayar("CaniasAppServer"), kullanici, sifre, false, false, "", "");
                    if (login == null || !login.Success)
                        return "HATA";
                    try
                    {
                        CaniasResponse cevap = client.callService(login.SessionId, login.SecurityKey, Ayar("CaniasServisId"), sendaction, false, false, "", 0);
                        return cevap?.Response?.Value ?? "HATA";
                    }
                    finally
                    {
                        client.logout(login.SessionId);
                    }
                }
                catch (Exception)
                {
                    return "HATA";
                }
                finally
                {
                    client.Abort();
                }
            });
        }
    }
}
