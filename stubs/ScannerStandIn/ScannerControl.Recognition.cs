// Stand-in for the Scanner control's OCR and barcode reading (see ../../README.md): handed on to tesseract
// (hOCR with character boxes) and zbarimg (XML), run on the page or on the part of it asked for.
namespace ScannerStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;
    using SCANNERLib;

    public partial class ScannerControl
    {
        // Each recognised character: box, code, confidence, line and the spaces after it.
        private readonly List<int[]> chars = new List<int[]>();
        private readonly List<XElement> barcodes = new List<XElement>();
        private Rectangle ocrRect;
        private string recognized = "";

        // The page, or the part of it within the rectangle where one is given, as a PNG; origin is where that part starts.
        // Null when the rectangle lies off the page.
        private string PagePart(Rectangle part, string name, out Point origin)
        {
            string file = Temp(name);
            var area = new Rectangle(0, 0, Page.Width, Page.Height);
            if (part.Width > 0 && part.Height > 0)
            {
                area.Intersect(part);
            }
            origin = area.Location;
            if (area.Width == 0 || area.Height == 0)
            {
                return null;
            }
            using (var image = Page.Clone(area, Page.PixelFormat))
            {
                image.Save(file, ImageFormat.Png);
            }
            return file;
        }

        private static string Dictionary(string path) => string.IsNullOrEmpty(path) ? "" : "--tessdata-dir " + Quote(path) + " ";

        public void OCRSetRect(int iLeft, int iTop, int iWidth, int iHeight) => ocrRect = new Rectangle(iLeft, iTop, iWidth, iHeight);

        public short OCRStartScan(short iDictionaryType, string strDictionaryPath)
        {
            chars.Clear();
            recognized = "";
            Point origin = Point.Empty;
            string part = Page == null ? null : PagePart(ocrRect, "ocr.png", out origin);
            bool success = part != null && Run("tesseract", Dictionary(strDictionaryPath) + Quote(part) + " "
                + Quote(Temp("ocr")) + " -c hocr_char_boxes=1 hocr", out _) == 0;
            if (success)
            {
                ReadHocr(Temp("ocr.hocr"), origin);
            }
            Raise(sink => sink.OCRRecognized(success));
            return (short)(success ? 0 : -1);
        }

        private void ReadHocr(string file, Point origin)
        {
            XDocument hocr;
            using (var reader = XmlReader.Create(file, new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore }))
            {
                hocr = XDocument.Load(reader);
            }
            Func<XElement, string, IEnumerable<XElement>> ofClass = (element, name) => element.Descendants().Where(e => (string)e.Attribute("class") == name);
            var text = new StringBuilder();
            var lines = ofClass(hocr.Root, "ocrx_word").GroupBy(word => word.Parent).ToList();
            for (int line = 0; line < lines.Count; line++)
            {
                var words = lines[line].ToList();
                for (int word = 0; word < words.Count; word++)
                {
                    var letters = ofClass(words[word], "ocrx_cinfo").ToList();
                    for (int letter = 0; letter < letters.Count; letter++)
                    {
                        // title='x_bboxes left top right bottom; x_conf 99.5'
                        string[] title = ((string)letters[letter].Attribute("title")).Split(' ', ';');
                        int spaces = letter == letters.Count - 1 && word < words.Count - 1 ? 1 : 0;
                        chars.Add(new[]
                        {
                            origin.X + int.Parse(title[1]), origin.Y + int.Parse(title[2]), origin.X + int.Parse(title[3]), origin.Y + int.Parse(title[4]),
                            letters[letter].Value[0], (int)Math.Round(double.Parse(title[7], System.Globalization.CultureInfo.InvariantCulture)), line, spaces,
                        });
                        text.Append(letters[letter].Value).Append(' ', spaces);
                    }
                }
                text.AppendLine();
            }
            recognized = text.ToString();
        }

        private int Char(int index, int field) => index >= 0 && index < chars.Count ? chars[index][field] : -1;

        public int OCRGetRecognizedCharLeft(int iCharIndex) => Char(iCharIndex, 0);

        public int OCRGetRecognizedCharTop(int iCharIndex) => Char(iCharIndex, 1);

        public int OCRGetRecognizedCharRight(int iCharIndex) => Char(iCharIndex, 2);

        public int OCRGetRecognizedCharBottom(int iCharIndex) => Char(iCharIndex, 3);

        public int OCRGetRecognizedCharCode(int iCharIndex) => Char(iCharIndex, 4);

        public int OCRGetRecognizedCharConfidence(int iCharIndex) => Char(iCharIndex, 5);

        public int OCRGetRecognizedCharLine(int iCharIndex) => Char(iCharIndex, 6);

        public int OCRGetRecognizedCharSpaces(int iCharIndex) => Char(iCharIndex, 7);

        public int OCRGetRecognizedCharCount() => chars.Count;

        public string OCRGetRecognizedText() => recognized;

        // Recognition ends before OCRStartScan returns.
        public bool OCRIsRecognizing() => false;

        public void OCRStopScan()
        {
        }

        public bool OCRSaveRecognizedText(string strTextFile)
        {
            File.WriteAllText(strTextFile, recognized);
            return true;
        }

        public short OCR2SearchableMultipagePDF(string strPDFFile, short iDictionaryType, string strDictionaryPath)
        {
            if (pages.Count == 0)
            {
                return -1;
            }
            string list = Temp("pages.txt");
            File.WriteAllLines(list, pages.Select((page, index) =>
            {
                string file = Temp("page" + index + ".png");
                page.Save(file, ImageFormat.Png);
                return file;
            }));
            if (Run("tesseract", Dictionary(strDictionaryPath) + Quote(list) + " " + Quote(Temp("searchable")) + " pdf", out _) != 0)
            {
                return -1;
            }
            try
            {
                File.Copy(Temp("searchable.pdf"), strPDFFile, true);
            }
            catch (IOException)
            {
                return -1; // an exception would reach the caller as 0, success
            }
            return 0;
        }

        private short ReadBarcodes(Rectangle zone)
        {
            barcodes.Clear();
            if (Page == null)
            {
                return -1;
            }
            string part = PagePart(zone, "barcode.png", out _);
            if (part == null)
            {
                return 0; // a zone off the page holds none
            }
            // zbarimg exits with 4 when it finds none.
            int exit = Run("zbarimg", "--xml -q " + Quote(part), out string xml);
            if (exit != 0 && exit != 4)
            {
                return -1;
            }
            barcodes.AddRange(XDocument.Parse(xml).Descendants().Where(element => element.Name.LocalName == "symbol"));
            return (short)barcodes.Count;
        }

        public short BarCodeReadFullPage() => ReadBarcodes(Rectangle.Empty);

        public short BarCodeReadByZone(int iLeft, int iTop, int iWidth, int iHeight) => ReadBarcodes(new Rectangle(iLeft, iTop, iWidth, iHeight));

        private XElement Barcode(short index) => index >= 0 && index < barcodes.Count ? barcodes[index] : null;

        public string BarCodeGetType(short iIndex) => (string)Barcode(iIndex)?.Attribute("type") ?? "";

        public string BarCodeGetValue(short iIndex) => Barcode(iIndex)?.Elements().First(element => element.Name.LocalName == "data").Value ?? "";

        public short BarCodeGetScore(short iIndex) => (short)((int?)Barcode(iIndex)?.Attribute("quality") ?? -1);
    }
}
