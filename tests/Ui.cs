using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CaniasErp;

namespace ZaltaLix.Tests
{
    /// <summary>Drives the program's forms in a test: pumps messages, answers the modal boxes, runs the ERP stand-in.</summary>
    public static class Ui
    {
        private static ErpSunucu erp;
        public static readonly List<string> Mesajlar = new List<string>();
        /// <summary>Answers for the Yes/No boxes, in order; an empty queue answers Yes.</summary>
        public static readonly Queue<bool> Cevaplar = new Queue<bool>();
        private static System.Windows.Forms.Timer zamanlayici;

        /// <summary>Starts the ERP stand-in once (at the address of the program's settings) with fresh data, and closes the program's forms.</summary>
        public static ErpSunucu Erp()
        {
            string klasor = Path.GetDirectoryName(typeof(Ui).Assembly.Location);
            if (erp == null)
            {
                erp = new ErpSunucu("http://127.0.0.1:8731/CaniasWebService/", Path.Combine(klasor, "veri.json"), Path.Combine(klasor, "giden"));
                erp.Baslat();
            }
            erp.VeriYukle(Path.Combine(klasor, "veri.json"));
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            Mesajlar.Clear();
            Cevaplar.Clear();
            if (zamanlayici == null)
            {
                zamanlayici = new System.Windows.Forms.Timer { Interval = 50 };
                zamanlayici.Tick += (s, e) => KutulariKapat();
                zamanlayici.Start();
            }
            return erp;
        }

        private static void KutulariKapat()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.StartsWith("CustomMessageBox") && f.Visible).ToList())
            {
                Mesajlar.Add(f.Controls.OfType<Label>().First().Text);
                DialogResult istenen = DialogResult.OK;
                if (f.GetType().Name == "CustomMessageBox1")
                    istenen = Cevaplar.Count == 0 || Cevaplar.Dequeue() ? DialogResult.Yes : DialogResult.No;
                f.Controls.OfType<Button>().First(b => b.DialogResult == istenen).PerformClick();
            }
        }

        /// <summary>Pumps messages until the condition holds; fails after the time bound.</summary>
        public static void Bekle(Func<bool> kosul, int ms = 15000)
        {
            DateTime son = DateTime.Now.AddMilliseconds(ms);
            while (!kosul())
            {
                if (DateTime.Now > son) throw new TimeoutException("Beklenen durum gelmedi. Mesajlar: " + string.Join(" | ", Mesajlar)
                    + " Açık formlar: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Visible ? "" : "(gizli)"))));
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs the action and gives the text of the PDF that the program writes to the temp folder to open it.</summary>
        public static string YeniPdf(Action eylem)
        {
            string[] onceki = Directory.GetFiles(Path.GetTempPath(), "*.pdf");
            eylem();
            string pdf = null;
            Bekle(() => (pdf = Directory.GetFiles(Path.GetTempPath(), "*.pdf").Except(onceki).FirstOrDefault()) != null);
            Bekle(() => { try { using (File.OpenRead(pdf)) return new FileInfo(pdf).Length > 0; } catch (IOException) { return false; } });
            using (UglyToad.PdfPig.PdfDocument belge = UglyToad.PdfPig.PdfDocument.Open(pdf))
                return string.Join("\n", belge.GetPages().Select(s => string.Join(" ", s.GetWords().Select(w => w.Text))));
        }

        public static T Form<T>() where T : Form => Application.OpenForms.OfType<T>().LastOrDefault();

        public static T Kontrol<T>(Control ust, string ad) where T : Control => (T)ust.Controls.Find(ad, true).First();
    }
}
