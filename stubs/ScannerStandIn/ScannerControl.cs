// Stand-in for the Scanner ActiveX control and the scanner behind it (see ../../README.md), for machines without
// Windows' COM: Register() answers CoCreateInstance for the control's CLSID (ole32.c) with this class.
// Scanners are folders of image files (SCANNER_SOURCES), pages are Bitmaps, the printer is a folder (SCANNER_PRINTER_DIR).
namespace ScannerStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using SCANNERLib;

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public partial class ScannerControl : _DScanner, IConnectionPointContainer, IConnectionPoint
    {
        private delegate int Creator(ref Guid clsid, out IntPtr unknown);

        private static Creator creator;

        private static readonly Dictionary<string, ImageFormat> Formats = new Dictionary<string, ImageFormat>
        {
            { "BMP", ImageFormat.Bmp }, { "JPG", ImageFormat.Jpeg }, { "JPEG", ImageFormat.Jpeg }, { "PNG", ImageFormat.Png },
            { "GIF", ImageFormat.Gif }, { "TIF", ImageFormat.Tiff }, { "TIFF", ImageFormat.Tiff },
        };

        private readonly List<Bitmap> pages = new List<Bitmap>();
        private readonly List<Bitmap> copies = new List<Bitmap>();
        private readonly List<Tuple<short, short, string>> texts = new List<Tuple<short, short, string>>();
        private readonly Dictionary<int, _DScannerEvents> sinks = new Dictionary<int, _DScannerEvents>();
        private readonly string temp = Path.Combine(Path.GetTempPath(), "scanner-standin-" + Guid.NewGuid().ToString("N"));
        private int active = -1, source, lastCookie, scrollX, scrollY;
        private double areaLeft, areaTop, areaWidth, areaHeight;
        private Color background = Color.White;
        private Color? textBack, textBorder;
        private Brush brush = Brushes.Black;

        [DllImport("ole32.dll")]
        private static extern void StandInRegisterCreator(Creator create);

        // The host's part: on Windows, installing the control registers it; here a program calls this before new Scanner().
        public static void Register()
        {
            creator = Create;
            StandInRegisterCreator(creator);
        }

        private static int Create(ref Guid clsid, out IntPtr unknown)
        {
            unknown = IntPtr.Zero;
            if (clsid != typeof(ScannerClass).GUID)
            {
                return unchecked((int)0x80040154); // REGDB_E_CLASSNOTREG
            }
            unknown = Marshal.GetIUnknownForObject(new ScannerControl());
            return 0;
        }

        private Bitmap Page => active < 0 ? null : pages[active];

        private static string[] Sources => (Environment.GetEnvironmentVariable("SCANNER_SOURCES") ?? "")
            .Split(new[] { Path.PathSeparator }, StringSplitOptions.RemoveEmptyEntries);

        private void Replace(Bitmap page)
        {
            pages[active].Dispose();
            pages[active] = page;
        }

        private static Bitmap Scaled(Bitmap page, int width, int height) =>
            width > 0 && height > 0 ? new Bitmap(page, width, height) : new Bitmap(page);

        private string Temp(string name)
        {
            Directory.CreateDirectory(temp);
            return Path.Combine(temp, name);
        }

        private static int Run(string tool, string arguments, out string output)
        {
            var info = new ProcessStartInfo(tool, arguments) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (var process = Process.Start(info))
            {
                process.StandardError.ReadToEndAsync();
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        private static string Quote(string path) => "\"" + path + "\"";

        private void Raise(Action<_DScannerEvents> call)
        {
            foreach (var sink in sinks.Values.ToArray())
            {
                call(sink);
            }
        }

        // Plays a user's mouse on the page, as the control's window would report it: no clicks is a move,
        // one a click, two a double click.
        public void PlayMouse(int clicks, short button, short shift, int x, int y)
        {
            if (clicks == 0)
            {
                Raise(sink => sink.MouseMove(button, shift, x, y));
                return;
            }
            Raise(sink => sink.MouseDown(button, shift, x, y));
            Raise(sink => sink.MouseUp(button, shift, x, y));
            Raise(sink => sink.Click());
            if (clicks == 2)
            {
                Raise(sink => sink.DblClick());
                Raise(sink => sink.MouseUp(button, shift, x, y));
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DScannerEvents).GUID)
            {
                throw new COMException("no such connection point", unchecked((int)0x80040200)); // CONNECT_E_NOCONNECTION
            }
            ppCP = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();

        public void GetConnectionInterface(out Guid pIID) => pIID = typeof(_DScannerEvents).GUID;

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => ppCPC = this;

        /// <summary>
        /// A sink without _DScannerEvents makes the cast throw InvalidCastException here, where
        /// COM's IConnectionPoint::Advise reports CONNECT_E_CANNOTCONNECT.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie)
        {
            sinks.Add(pdwCookie = ++lastCookie, (_DScannerEvents)pUnkSink);
        }

        /// <summary>
        /// An unknown cookie is silently ignored here, while COM's IConnectionPoint::Unadvise
        /// reports CONNECT_E_NOCONNECTION for it.
        /// </summary>
        public void Unadvise(int dwCookie) => sinks.Remove(dwCookie);

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();

        public short GetNumImageSources() => (short)Sources.Length;

        public string GetImageSourceName(short iIndex) =>
            iIndex >= 0 && iIndex < Sources.Length ? Path.GetFileName(Sources[iIndex].TrimEnd(Path.DirectorySeparatorChar)) : "";

        public bool SetImageSource(short iIndex) => SelectImageSourceByIndex(iIndex);

        public bool SelectImageSourceByIndex(short iIndex)
        {
            if (iIndex < 0 || iIndex >= Sources.Length)
            {
                return false;
            }
            source = iIndex;
            return true;
        }

        // The control's pick-a-source dialog: the stand-in keeps the current choice.
        public bool SelectImageSource() => source < Sources.Length;

        public short Scan()
        {
            string[] files = source < Sources.Length && Directory.Exists(Sources[source])
                ? Directory.GetFiles(Sources[source]).Where(file => Formats.ContainsKey(Path.GetExtension(file).TrimStart('.').ToUpperInvariant()))
                    .OrderBy(file => file, StringComparer.Ordinal).ToArray()
                : new string[0];
            if (files.Length == 0)
            {
                return -1;
            }
            foreach (string file in files)
            {
                using (var image = new Bitmap(file))
                {
                    // An image that gives no resolution is taken at 96 dpi, as GDI+ does.
                    float dpiX = image.HorizontalResolution > 0 ? image.HorizontalResolution : 96, dpiY = image.VerticalResolution > 0 ? image.VerticalResolution : 96;
                    var area = new Rectangle(0, 0, image.Width, image.Height);
                    if (areaWidth > 0 && areaHeight > 0)
                    {
                        area.Intersect(new Rectangle((int)(areaLeft * dpiX), (int)(areaTop * dpiY), (int)(areaWidth * dpiX), (int)(areaHeight * dpiY)));
                    }
                    // A capture area that lies off the image holds nothing to scan.
                    if (area.Width == 0 || area.Height == 0)
                    {
                        return -1;
                    }
                    var page = new Bitmap(area.Width, area.Height);
                    page.SetResolution(dpiX, dpiY);
                    using (var graphics = Graphics.FromImage(page))
                    {
                        graphics.DrawImage(image, new Rectangle(0, 0, area.Width, area.Height), area, GraphicsUnit.Pixel);
                    }
                    pages.Add(page);
                }
            }
            active = pages.Count - 1;
            Raise(sink => sink.EndScan());
            return 0;
        }

        public void SetCaptureArea(double iLeft, double iTop, double iWidth, double iHeight)
        {
            areaLeft = iLeft;
            areaTop = iTop;
            areaWidth = iWidth;
            areaHeight = iHeight;
        }

        public void GetCaptureArea(ref double iLeft, ref double iTop, ref double iWidth, ref double iHeight)
        {
            iLeft = areaLeft;
            iTop = areaTop;
            iWidth = areaWidth;
            iHeight = areaHeight;
        }

        public short GetActivePageNo() => (short)(active + 1);

        public void SetActivePageNo(short iPageNo)
        {
            if (iPageNo >= 1 && iPageNo <= pages.Count)
            {
                active = iPageNo - 1;
            }
        }

        public bool DeletePage(short iPageNo)
        {
            if (iPageNo < 1 || iPageNo > pages.Count)
            {
                return false;
            }
            pages[iPageNo - 1].Dispose();
            pages.RemoveAt(iPageNo - 1);
            if (iPageNo - 1 < active || active == pages.Count)
            {
                active--;
            }
            return true;
        }

        public bool DeleteAllPages()
        {
            pages.ForEach(page => page.Dispose());
            pages.Clear();
            active = -1;
            return true;
        }

        public void Rotate90() => Page?.RotateFlip(RotateFlipType.Rotate90FlipNone);

        public void Rotate180() => Page?.RotateFlip(RotateFlipType.Rotate180FlipNone);

        public void Rotate270() => Page?.RotateFlip(RotateFlipType.Rotate270FlipNone);

        public void Rotate(short iValue) => RotateAt(iValue);

        // Turns the page clockwise on a canvas that holds all of it, the corners in the background colour.
        public void RotateAt(double iAngle)
        {
            var page = Page;
            if (page == null)
            {
                return;
            }
            double radians = iAngle * Math.PI / 180, cos = Math.Abs(Math.Cos(radians)), sin = Math.Abs(Math.Sin(radians));
            var turned = new Bitmap((int)Math.Ceiling(Math.Round(page.Width * cos + page.Height * sin, 6)),
                (int)Math.Ceiling(Math.Round(page.Width * sin + page.Height * cos, 6)));
            turned.SetResolution(page.HorizontalResolution, page.VerticalResolution);
            using (var graphics = Graphics.FromImage(turned))
            {
                graphics.Clear(background);
                graphics.TranslateTransform(turned.Width / 2f, turned.Height / 2f);
                graphics.RotateTransform((float)iAngle);
                graphics.DrawImage(page, -page.Width / 2f, -page.Height / 2f, page.Width, page.Height);
            }
            Replace(turned);
        }

        public void SetBackgroundColor(uint bgColor) => background = ColorTranslator.FromOle((int)bgColor);

        public void DrawText(short iXPos, short iYPos, string strText) => texts.Add(Tuple.Create(iXPos, iYPos, strText));

        public void SetHashBrushValue(short iBrushStyle, uint clrForeColor, uint clrBackColor) =>
            brush = new HatchBrush((HatchStyle)iBrushStyle, ColorTranslator.FromOle((int)clrForeColor), ColorTranslator.FromOle((int)clrBackColor));

        public void SetTextureBrushImage(string strImage) => brush = new TextureBrush(new Bitmap(strImage));

        public void SetOutlineTextBackColor(uint clrBack) => textBack = ColorTranslator.FromOle((int)clrBack);

        public void SetOutlineTextBorderColor(uint clrBorder) => textBorder = ColorTranslator.FromOle((int)clrBorder);

        // Draws the kept texts onto the page with the last brush, the back colour behind and the border around each.
        public bool ApplyChange()
        {
            var page = Page;
            if (page == null)
            {
                return false;
            }
            using (var graphics = Graphics.FromImage(page))
            using (var font = new Font(FontFamily.GenericSansSerif, 32f, GraphicsUnit.Pixel))
            {
                foreach (var text in texts)
                {
                    var box = new RectangleF(new PointF(text.Item1, text.Item2), graphics.MeasureString(text.Item3, font));
                    if (textBack.HasValue)
                    {
                        using (var back = new SolidBrush(textBack.Value))
                        {
                            graphics.FillRectangle(back, box);
                        }
                    }
                    graphics.DrawString(text.Item3, font, brush, box.Location);
                    if (textBorder.HasValue)
                    {
                        using (var pen = new Pen(textBorder.Value))
                        {
                            graphics.DrawRectangle(pen, box.X, box.Y, box.Width, box.Height);
                        }
                    }
                }
            }
            texts.Clear();
            return true;
        }

        // Saves the images into one file of the type; PDF through img2pdf, more than one TIFF frame through tiffcp.
        private bool SaveImages(IList<Bitmap> images, string file, string type)
        {
            type = (type ?? "").ToUpperInvariant();
            string tool = type == "PDF" ? "img2pdf" : images.Count > 1 && type.StartsWith("TIF") ? "tiffcp" : null;
            if (tool == null)
            {
                if (!Formats.TryGetValue(type, out var format))
                {
                    return false;
                }
                // Mono hands an exception back through _DScanner as 0, success: a file that can't be written is a failure.
                try
                {
                    images[0].Save(file, format);
                }
                catch (Exception)
                {
                    return false;
                }
                return true;
            }
            var parts = images.Select((image, index) =>
            {
                string part = Temp("part" + index + (tool == "tiffcp" ? ".tif" : ".png"));
                image.Save(part, tool == "tiffcp" ? ImageFormat.Tiff : ImageFormat.Png);
                return Quote(part);
            });
            return Run(tool, string.Join(" ", parts) + (tool == "img2pdf" ? " -o " : " ") + Quote(file), out _) == 0;
        }

        private bool SaveAll(string file, bool oneFile, short start, string type)
        {
            if (pages.Count == 0)
            {
                return false;
            }
            if (oneFile)
            {
                return SaveImages(pages, file, type);
            }
            string name = Path.Combine(Path.GetDirectoryName(file), Path.GetFileNameWithoutExtension(file));
            return Enumerable.Range(0, pages.Count).All(i => SaveImages(new[] { pages[i] }, name + (start + i) + Path.GetExtension(file), type));
        }

        public short Save(string strFileName, string strFileType) =>
            (short)(Page != null && SaveImages(new[] { Page }, strFileName, strFileType) ? 0 : -1);

        public short SaveBySize(string strFileName, string strFileType, short iUserWidth, short iUserHeight)
        {
            if (Page == null)
            {
                return -1;
            }
            using (var sized = Scaled(Page, iUserWidth, iUserHeight))
            {
                return (short)(SaveImages(new[] { sized }, strFileName, strFileType) ? 0 : -1);
            }
        }

        public bool SaveAllPage2TIF(string strFileName, bool bSaveMultiPage2OneFile, short iStartSerialno) =>
            SaveAll(strFileName, bSaveMultiPage2OneFile, iStartSerialno, "TIF");

        public bool SaveAllPage2PDF(string strFileName, bool bSaveMultiPage2OneFile, short iStartSerialno) =>
            SaveAll(strFileName, bSaveMultiPage2OneFile, iStartSerialno, "PDF");

        // The printer is a folder: each print is a PNG named after the printer and a running number.
        private short Print(short width, short height, string printer)
        {
            if (Page == null)
            {
                return -1;
            }
            string folder = Environment.GetEnvironmentVariable("SCANNER_PRINTER_DIR") ?? Path.GetTempPath(), file;
            int number = 1;
            while (File.Exists(file = Path.Combine(folder, (string.IsNullOrEmpty(printer) ? "default" : printer) + "-" + number + ".png")))
            {
                number++;
            }
            using (var sized = Scaled(Page, width, height))
            {
                return (short)(SaveImages(new[] { sized }, file, "PNG") ? 0 : -1);
            }
        }

        public short PrintImage(bool bShow) => Print(0, 0, null);

        public short PrintImage2Printer(string strPrintName) => Print(0, 0, strPrintName);

        public short PrintImageBySize(bool bShow, short iUserWidth, short iUserHeight) => Print(iUserWidth, iUserHeight, null);

        public short PrintImageBySize2Printer(short iUserWidth, short iUserHeight, string strPrinterName) =>
            Print(iUserWidth, iUserHeight, strPrinterName);

        // Keeps a copy of the page in place of Windows' clipboard and GDI handles: its number, from 1, or 0 without a page.
        private int Copy()
        {
            if (Page == null)
            {
                return 0;
            }
            copies.Add(new Bitmap(Page));
            return copies.Count;
        }

        public bool Copy2Clipboard() => Copy() > 0;

        public int Copy2HBITMAP() => Copy();

        public stdole.StdPicture Copy2PictureBox()
        {
            int handle = Copy();
            return handle == 0 ? null : new StandInPicture(handle, (int)Math.Round(Page.Width * 2540.0 / Page.HorizontalResolution),
                (int)Math.Round(Page.Height * 2540.0 / Page.VerticalResolution));
        }

        public int GetHorzScrollBarPos() => scrollX;

        public int GetVertScrollBarPos() => scrollY;

        public void SetScrollBarPos(int x, int y)
        {
            scrollX = Math.Max(0, Math.Min(x, Page?.Width ?? 0));
            scrollY = Math.Max(0, Math.Min(y, Page?.Height ?? 0));
        }

        // The stand-in has no window to repaint.
        public void Redraw()
        {
        }

        public void AboutBox() => Console.WriteLine("Scanner control stand-in (stubs/ScannerStandIn): no device, no window");

        // Hands the page as BMP bytes to a database field's AppendChunk, late-bound as on an ADO Field.
        public bool WriteBinary(object pField)
        {
            if (Page == null)
            {
                return false;
            }
            using (var bytes = new MemoryStream())
            {
                Page.Save(bytes, ImageFormat.Bmp);
                pField.GetType().InvokeMember("AppendChunk", BindingFlags.InvokeMethod, null, pField, new object[] { bytes.ToArray() });
            }
            return true;
        }

        // The share of near-white pixels on the page, 0 to 100.
        public double BlankPageGetConfidence()
        {
            var page = Page;
            if (page == null)
            {
                return 0;
            }
            var data = page.LockBits(new Rectangle(Point.Empty, page.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            var pixels = new int[page.Width * page.Height];
            for (int row = 0; row < page.Height; row++)
            {
                Marshal.Copy(data.Scan0 + row * data.Stride, pixels, row * page.Width, page.Width);
            }
            page.UnlockBits(data);
            return 100.0 * pixels.Count(pixel => (pixel & 0xff) > 200 && (pixel >> 8 & 0xff) > 200 && (pixel >> 16 & 0xff) > 200) / pixels.Length;
        }

        public bool BlankPageIsBlank(double iConfidence) => Page != null && BlankPageGetConfidence() >= iConfidence;
    }
}
