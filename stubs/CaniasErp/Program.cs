// Stand-in for the ERP web service: starts the server of ErpSunucu.cs on this machine.
// Usage: CaniasErp.exe [address] [data file] [outbox folder]
using System;
using System.IO;
using System.Threading;

namespace CaniasErp
{
    internal static class Program
    {
        private static void Main(string[] args)
        {
            string klasor = AppDomain.CurrentDomain.BaseDirectory;
            string adres = args.Length > 0 ? args[0] : "http://127.0.0.1:8731/CaniasWebService/";
            string veri = args.Length > 1 ? args[1] : Path.Combine(klasor, "veri.json");
            string giden = args.Length > 2 ? args[2] : Path.Combine(klasor, "giden");
            using (ErpSunucu sunucu = new ErpSunucu(adres, veri, giden))
            {
                sunucu.Baslat();
                Console.WriteLine("ERP stand-in listening on " + adres);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
