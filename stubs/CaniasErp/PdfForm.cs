// Stand-in for the ERP web service: builds the service and training forms that it answers as PDF
// (PdfPig's document builder; DejaVu Sans carries the Turkish letters where the machine has it).
using System;
using System.Collections.Generic;
using System.IO;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace CaniasErp
{
    public static class PdfForm
    {
        private const string FontDosyasi = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";

        /// <summary>A page (or more) with a title, "label: value" lines and JPEG images (signatures, photos) under their captions.</summary>
        public static byte[] Olustur(string baslik, IEnumerable<KeyValuePair<string, string>> satirlar, IEnumerable<KeyValuePair<string, byte[]>> resimler)
        {
            PdfDocumentBuilder builder = new PdfDocumentBuilder();
            PdfDocumentBuilder.AddedFont font = File.Exists(FontDosyasi)
                ? builder.AddTrueTypeFont(File.ReadAllBytes(FontDosyasi))
                : builder.AddStandard14Font(Standard14Font.Helvetica);
            PdfPageBuilder sayfa = builder.AddPage(PageSize.A4);
            double y = 800;
            Action<double> yer = h =>
            {
                if (y - h >= 40) return;
                sayfa = builder.AddPage(PageSize.A4);
                y = 800;
            };
            sayfa.AddText(baslik, 16, new PdfPoint(40, y), font);
            y -= 30;
            foreach (KeyValuePair<string, string> s in satirlar)
            {
                string metin = (s.Key.Length > 0 ? s.Key + ": " : "") + s.Value;
                for (int i = 0; i < metin.Length || i == 0; i += 90)
                {
                    yer(16);
                    sayfa.AddText(metin.Substring(i, Math.Min(90, metin.Length - i)), 10, new PdfPoint(40, y), font);
                    y -= 16;
                }
            }
            foreach (KeyValuePair<string, byte[]> r in resimler)
            {
                yer(120);
                sayfa.AddText(r.Key, 10, new PdfPoint(40, y), font);
                sayfa.AddJpeg(r.Value, new PdfRectangle(40, y - 105, 240, y - 5));
                y -= 120;
            }
            return builder.Build();
        }
    }
}
