/*
 * Exercises the Scanner wrapper against folders of images written by ScannerTestBase: choosing a
 * source, the page list and its active page, capture area, rotation, drawn text, saving, printing,
 * copying, scrolling, writing to a field, text recognition, barcodes and blank-page checks. Tests
 * set SCANNER_SOURCES or SCANNER_PRINTER_DIR before the calls that read them and check 0 or -1
 * results and booleans. The active page is read back by saving it to a PNG through ActivePage, so
 * most checks compare sizes and pixel colours of that file.
 */
namespace SCANNERLib.Tests
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Xunit;

    public class ScannerTests : ScannerTestBase
    {
        [Fact]
        public void ChoosesAnImageSource()
        {
            // SCANNER_SOURCES lists source folders joined by Path.PathSeparator, and each folder's
            // name is reported as its source name.
            Environment.SetEnvironmentVariable("SCANNER_SOURCES",
                Source("flatbed", null, new Size(40, 40)) + Path.PathSeparator + Source("feeder", null, new Size(20, 30)));
            Assert.Equal(2, scanner.GetNumImageSources());
            Assert.Equal(new[] { "flatbed", "feeder" }, new[] { scanner.GetImageSourceName(0), scanner.GetImageSourceName(1) });
            // Index 2 is past the two sources and -1 is negative, so both are refused.
            Assert.False(scanner.SelectImageSourceByIndex(2));
            Assert.False(scanner.SetImageSource(-1));
            Assert.True(scanner.SelectImageSourceByIndex(1));
            // With index 1 chosen, the scan below reads the feeder's 20x30 page rather than the
            // 40x40 flatbed page.
            Assert.True(scanner.SelectImageSource());
            Assert.Equal(0, scanner.Scan());
            Assert.Equal(new Size(20, 30), ActivePage().Size);
        }

        [Fact]
        public void ScansNothingWithoutASourceOrImages()
        {
            Environment.SetEnvironmentVariable("SCANNER_SOURCES", "");
            Assert.False(scanner.SelectImageSource());
            Assert.Equal(-1, scanner.Scan());
            // A source folder holding no images also makes Scan return -1 and leaves the page list
            // empty, with active page 0.
            Environment.SetEnvironmentVariable("SCANNER_SOURCES", Source("empty", null));
            Assert.Equal(-1, scanner.Scan());
            Assert.Equal(0, scanner.GetActivePageNo());
        }

        [Fact]
        public void ScansEachImageAsAPageInNameOrderWithinTheCaptureArea()
        {
            // Source writes page1 before page0, yet the 300x200 page comes first, so pages follow
            // file names; the last page scanned, number 2, becomes active.
            Scan(new Size(300, 200), new Size(200, 300));
            Assert.Equal(2, scanner.GetActivePageNo());
            Assert.Equal(new Size(200, 300), ActivePage().Size);
            scanner.SetActivePageNo(1);
            Assert.Equal(new Size(300, 200), ActivePage().Size);

            // At 96 dpi, the resolution of an image that gives none: from x 7, y 0, 96 by 144 pixels.
            scanner.SetCaptureArea(0.08, 0, 1, 1.5);
            double left = 0, top = 0, width = 0, height = 0;
            scanner.GetCaptureArea(ref left, ref top, ref width, ref height);
            Assert.Equal(new[] { 0.08, 0, 1, 1.5 }, new[] { left, top, width, height });
            // Both images are scanned again through the capture area, adding pages 3 and 4.
            Assert.Equal(0, scanner.Scan());
            Assert.Equal(4, scanner.GetActivePageNo());
            var page = ActivePage();
            Assert.Equal(new Size(96, 144), page.Size);
            // The crop starts at x 7, so its pixels 0 to 2 still lie in the black mark spanning x
            // 0 to 9, while pixel 5 is image x 12 and white.
            Assert.Equal(Color.Black.ToArgb(), page.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.White.ToArgb(), page.GetPixel(5, 0).ToArgb());
            // 5 inches is 480 pixels at 96 dpi, beyond both images, which are at most 300 wide.
            scanner.SetCaptureArea(5, 0, 1, 1); // off the images
            Assert.Equal(-1, scanner.Scan());
            Assert.Equal(4, scanner.GetActivePageNo());
        }

        [Fact]
        public void KeepsAPageListWithAnActivePage()
        {
            Scan(new Size(10, 10), new Size(20, 20), new Size(30, 30));
            scanner.SetActivePageNo(2);
            // There is no page 4 among three, so the active page stays 2.
            scanner.SetActivePageNo(4);
            Assert.Equal(2, scanner.GetActivePageNo());
            Assert.True(scanner.DeletePage(1));
            // Deleting page 1 moves the 20x20 page down to number 1 and it stays active.
            Assert.Equal(1, scanner.GetActivePageNo());
            Assert.Equal(new Size(20, 20), ActivePage().Size);
            scanner.SetActivePageNo(2);
            // Pages are now 20x20 and 30x30; deleting the active page 2 leaves page 1 active, and
            // a second delete of page 2 fails.
            Assert.True(scanner.DeletePage(2));
            Assert.Equal(new Size(20, 20), ActivePage().Size);
            Assert.False(scanner.DeletePage(2));
            Assert.True(scanner.DeleteAllPages());
            Assert.Equal(0, scanner.GetActivePageNo());
        }

        [Fact]
        public void RotatesTheActivePageClockwise()
        {
            Scan(new Size(100, 50));
            scanner.Rotate90();
            var page = ActivePage();
            Assert.Equal(new Size(50, 100), page.Size);
            // Clockwise, point (x, y) of the 100x50 page goes to (49 - y, x), so the mark at x 0
            // to 9, y 0 to 9 lands at x 40 to 49, y 0 to 9, which holds (45, 5).
            Assert.Equal(Color.Black.ToArgb(), page.GetPixel(45, 5).ToArgb());
            scanner.Rotate180();
            Assert.Equal(new Size(50, 100), ActivePage().Size);
            scanner.Rotate270();
            Assert.Equal(new Size(100, 50), ActivePage().Size);
            scanner.Rotate(90);
            Assert.Equal(new Size(50, 100), ActivePage().Size);

            scanner.SetBackgroundColor(0x0000FF); // OLE_COLOR red
            scanner.RotateAt(45);
            page = ActivePage();
            // The box around a 50x100 page turned 45 degrees is (50 + 100) x 0.7071, about 106.07,
            // hence 107 square; its uncovered corners take the background colour.
            Assert.Equal(new Size(107, 107), page.Size);
            Assert.Equal(Color.Red.ToArgb(), page.GetPixel(0, 0).ToArgb());
        }

        /// <summary>
        /// Walks every pixel index i as x = i % Width, y = i / Width and counts the colours that
        /// match; on a 300-wide page, i 301 is (1, 1).
        /// </summary>
        private static int Count(Bitmap page, Func<Color, bool> which) =>
            Enumerable.Range(0, page.Width * page.Height).Count(i => which(page.GetPixel(i % page.Width, i / page.Width)));

        [Fact]
        public void DrawsTheKeptTextOntoThePageWhenApplied()
        {
            Assert.False(scanner.ApplyChange());
            Scan(new Size(300, 100));
            scanner.DrawText(50, 30, "Text");
            // DrawText alone only keeps the text: the page still has just the 100 dark pixels of
            // its 10x10 mark.
            Assert.Equal(100, Count(ActivePage(), color => color.R < 100));
            scanner.SetOutlineTextBackColor(0xFF0000); // OLE_COLOR blue
            Assert.True(scanner.ApplyChange());
            var page = ActivePage();
            // After applying, more than 200 dark non-blue pixels show the text joined the mark,
            // and more than 1000 pure blue pixels come from the outline background colour set
            // before applying.
            Assert.True(Count(page, color => color.R < 100 && color.B < 100) > 200);
            Assert.True(Count(page, color => color.ToArgb() == Color.Blue.ToArgb()) > 1000);
        }

        [Fact]
        public void SavesTheActivePageInTheTypeNamed()
        {
            Assert.Equal(-1, scanner.Save(Out("none.png"), "PNG"));
            Scan(new Size(120, 80));
            // The lower-case type name is accepted, and the file is JPEG at the page's full size.
            Assert.Equal(0, scanner.Save(Out("page.jpg"), "jpg"));
            using (var saved = Image.FromFile(Out("page.jpg")))
            {
                Assert.Equal(ImageFormat.Jpeg, saved.RawFormat);
                Assert.Equal(new Size(120, 80), saved.Size);
            }
            Assert.Equal(0, scanner.SaveBySize(Out("small.bmp"), "BMP", 60, 40));
            Assert.Equal(new Size(60, 40), SizeOf(Out("small.bmp")));
            Assert.Equal(0, scanner.Save(Out("page.pdf"), "PDF"));
            Assert.StartsWith("%PDF", File.ReadAllText(Out("page.pdf")));
            Assert.Equal(-1, scanner.Save(Out("page.xyz"), "XYZ"));
            // A missing folder gives -1 rather than an exception.
            Assert.Equal(-1, scanner.Save(Out("no-folder/page.png"), "PNG"));
        }

        [Fact]
        public void SavesAllPagesToOneFileOrOneFileAPage()
        {
            Assert.False(scanner.SaveAllPage2TIF(Out("none.tif"), true, 1));
            Scan(new Size(40, 40), new Size(50, 50));
            Assert.True(scanner.SaveAllPage2TIF(Out("all.tif"), true, 1));
            using (var tif = Image.FromFile(Out("all.tif")))
            {
                Assert.Equal(2, tif.GetFrameCount(FrameDimension.Page));
            }
            Assert.True(scanner.SaveAllPage2PDF(Out("all.pdf"), true, 1));
            // The \b keeps /Type /Pages from matching, so one match counts each page object.
            Assert.Equal(2, Regex.Matches(File.ReadAllText(Out("all.pdf")), @"/Type\s*/Page\b").Count);
            // With false, each page goes to its own file named with a number counting up from 3,
            // giving page3 and page4.
            Assert.True(scanner.SaveAllPage2PDF(Out("page.pdf"), false, 3));
            Assert.True(scanner.SaveAllPage2TIF(Out("page.tif"), false, 3));
            // The pattern page?.* needs one character after page, so it takes only the numbered
            // files.
            Assert.Equal(new[] { "page3.pdf", "page3.tif", "page4.pdf", "page4.tif" },
                Directory.GetFiles(folder, "page?.*").Select(Path.GetFileName).OrderBy(name => name));
            Assert.Equal(new Size(50, 50), SizeOf(Out("page4.tif")));
        }

        [Fact]
        public void PrintsThePageToThePrinterFolder()
        {
            Environment.SetEnvironmentVariable("SCANNER_PRINTER_DIR", folder);
            Assert.Equal(-1, scanner.PrintImage(false));
            Scan(new Size(120, 80));
            // Printing with no printer name goes to the default printer; files are numbered per
            // printer, so these two calls write default-1 and default-2, and the named printer's
            // first job is office-1.
            Assert.Equal(0, scanner.PrintImage(false));
            Assert.Equal(0, scanner.PrintImage2Printer(null));
            Assert.Equal(0, scanner.PrintImageBySize2Printer(60, 40, "office"));
            using (var printed = new Bitmap(Out("default-2.png")))
            {
                Assert.Equal(new Size(120, 80), printed.Size);
                Assert.Equal(Color.Black.ToArgb(), printed.GetPixel(5, 5).ToArgb());
            }
            Assert.Equal(new Size(60, 40), SizeOf(Out("office-1.png")));
            // A printer folder that does not exist makes printing return -1.
            Environment.SetEnvironmentVariable("SCANNER_PRINTER_DIR", Out("no-printer"));
            Assert.Equal(-1, scanner.PrintImage(false));
        }

        [Fact]
        public void CopiesThePageOut()
        {
            Assert.False(scanner.Copy2Clipboard());
            Assert.Equal(0, scanner.Copy2HBITMAP());
            Assert.Null(scanner.Copy2PictureBox());
            Scan(new Size(100, 50)); // at 96 dpi
            Assert.True(scanner.Copy2Clipboard());
            // Copy2HBITMAP gives 2 and the picture below gets handle 3.
            Assert.Equal(2, scanner.Copy2HBITMAP());
            stdole.StdPicture picture = scanner.Copy2PictureBox();
            // Type 1 marks a bitmap; sizes are HIMETRIC, 100 px / 96 dpi x 2540 = 2645.8, rounded
            // to 2646, and 50 px gives 1322.9, rounded to 1323.
            Assert.Equal(new[] { 1, 3, 2646, 1323 }, new[] { picture.Type, picture.Handle, picture.Width, picture.Height });
        }

        [Fact]
        public void KeepsTheScrollPositionWithinThePage()
        {
            Scan(new Size(100, 50));
            scanner.SetScrollBarPos(30, 20);
            Assert.Equal((30, 20), (scanner.GetHorzScrollBarPos(), scanner.GetVertScrollBarPos()));
            scanner.SetScrollBarPos(500, -5);
            // 500 is held to the page width of 100 and -5 is held to 0.
            Assert.Equal((100, 0), (scanner.GetHorzScrollBarPos(), scanner.GetVertScrollBarPos()));
        }

        /// <summary>
        /// Acts as a database field: Chunk is set only in AppendChunk, so the bytes checked after
        /// WriteBinary are the ones it passed there.
        /// </summary>
        public class Field
        {
            public byte[] Chunk;

            public void AppendChunk(object data) => Chunk = (byte[])data;
        }

        [Fact]
        public void WritesThePageToADatabaseField()
        {
            var field = new Field();
            Assert.False(scanner.WriteBinary(field));
            Scan(new Size(100, 50));
            Assert.True(scanner.WriteBinary(field));
            // The bytes WriteBinary hands over form a BMP of the page's own size.
            using (var page = new Bitmap(new MemoryStream(field.Chunk)))
            {
                Assert.Equal(ImageFormat.Bmp, page.RawFormat);
                Assert.Equal(new Size(100, 50), page.Size);
            }
        }

        [Fact]
        public void ReadsTheTextOnThePage()
        {
            bool? recognized = null;
            Events().OCRRecognized += success => recognized = success;
            Scan(new Size(500, 120));
            scanner.DrawText(40, 40, "Hello world");
            scanner.ApplyChange();
            // The handler has already run when OCRStartScan returns, so recognized is set by the
            // next line.
            Assert.Equal(0, scanner.OCRStartScan(0, ""));
            Assert.True(recognized);
            Assert.False(scanner.OCRIsRecognizing());
            Assert.Equal("Hello world", scanner.OCRGetRecognizedText().Trim());
            // 11 characters less the space give 10; the space shows as a count of 1 on index 4,
            // the last o of Hello, and index 5 is w.
            Assert.Equal(10, scanner.OCRGetRecognizedCharCount());
            Assert.Equal(new[] { 'H', 'o', 'w' }, new[] { 0, 4, 5 }.Select(i => (char)scanner.OCRGetRecognizedCharCode(i)));
            Assert.Equal(new[] { 0, 1, 0 }, new[] { 3, 4, 5 }.Select(i => scanner.OCRGetRecognizedCharSpaces(i)));
            // Character positions are page pixels, so the text drawn at x 40 starts between 40 and
            // 50.
            Assert.InRange(scanner.OCRGetRecognizedCharLeft(0), 40, 50);
            Assert.InRange(scanner.OCRGetRecognizedCharConfidence(0), 50, 100);
            Assert.True(scanner.OCRSaveRecognizedText(Out("text.txt")));
            Assert.Equal(scanner.OCRGetRecognizedText(), File.ReadAllText(Out("text.txt")));

            // A rectangle from x 128, 372 wide, covers up to x 500; only world is read, and its
            // left edge is still given in page pixels, 128 or more.
            scanner.OCRSetRect(128, 0, 372, 120);
            Assert.Equal(0, scanner.OCRStartScan(0, ""));
            Assert.Equal("world", scanner.OCRGetRecognizedText().Trim());
            Assert.InRange(scanner.OCRGetRecognizedCharLeft(0), 128, 150);

            Assert.Equal(0, scanner.OCR2SearchableMultipagePDF(Out("searchable.pdf"), 0, ""));
            // The searchable PDF carries an invisible text layer whose font name is checked here.
            Assert.Contains("GlyphLessFont", File.ReadAllText(Out("searchable.pdf")));
        }

        [Fact]
        public void FailsToReadTextWithoutItsDictionaryOrAPage()
        {
            bool? recognized = null;
            Events().OCRRecognized += success => recognized = success;
            // Even with no page the event is raised, reporting false.
            Assert.Equal(-1, scanner.OCRStartScan(0, ""));
            Assert.False(recognized);
            Scan(new Size(100, 50));
            recognized = null;
            scanner.OCRSetRect(200, 0, 10, 10); // off the page
            Assert.Equal(-1, scanner.OCRStartScan(0, ""));
            Assert.False(recognized);
            // With the off-page rectangle replaced, the failure below comes from the third
            // argument, a dictionary folder that does not exist, and no characters are kept.
            scanner.OCRSetRect(0, 0, 0, 0);
            Assert.Equal(-1, scanner.OCRStartScan(0, Out("no-dictionary")));
            Assert.Equal(0, scanner.OCRGetRecognizedCharCount());
            Assert.Equal(-1, scanner.OCR2SearchableMultipagePDF(Out("searchable.pdf"), 0, Out("no-dictionary")));
            // A missing output folder makes the searchable PDF fail too.
            Assert.Equal(-1, scanner.OCR2SearchableMultipagePDF(Out("no-folder/searchable.pdf"), 0, ""));
        }

        [Fact]
        public void ReadsBarcodesOnThePageOrInAZone()
        {
            Assert.Equal(-1, scanner.BarCodeReadFullPage());
            // barcode.png is read from the working directory and copied in as the only page of a
            // new source.
            File.Copy("barcode.png", Path.Combine(Directory.CreateDirectory(Out("barcodes")).FullName, "barcode.png"));
            Environment.SetEnvironmentVariable("SCANNER_SOURCES", Out("barcodes"));
            Assert.Equal(0, scanner.Scan());
            Assert.Equal(1, scanner.BarCodeReadFullPage());
            Assert.Equal("QR-Code", scanner.BarCodeGetType(0));
            Assert.Equal("SCANNERLib-42", scanner.BarCodeGetValue(0));
            Assert.True(scanner.BarCodeGetScore(0) > 0);
            // A zone 58 wide, half of the 116 that finds the code, reads no barcode, and index 0
            // then has an empty value.
            Assert.Equal(0, scanner.BarCodeReadByZone(0, 0, 58, 116));
            Assert.Equal("", scanner.BarCodeGetValue(0));
            Assert.Equal(1, scanner.BarCodeReadByZone(0, 0, 116, 116));
            Assert.Equal("SCANNERLib-42", scanner.BarCodeGetValue(0));
            // barcode.png is a 1-bit image, as a scanner gives: its page takes text like any other.
            scanner.DrawText(0, 0, "text");
            Assert.True(scanner.ApplyChange());
        }

        [Fact]
        public void TellsABlankPageFromAPageWithText()
        {
            // The 300x100 page is scanned last, so it is active and takes the text.
            Scan(new Size(1000, 1000), new Size(300, 100));
            scanner.DrawText(20, 30, "Not blank");
            scanner.ApplyChange();
            Assert.False(scanner.BlankPageIsBlank(99));
            scanner.SetActivePageNo(1);
            // Page 1 is 1000x1000 with only its 10x10 mark dark, 100 of 1,000,000 pixels.
            Assert.InRange(scanner.BlankPageGetConfidence(), 99.9, 99.99);
            Assert.True(scanner.BlankPageIsBlank(99));
        }

        [Fact]
        public void AboutBoxReachesTheControl()
        {
            var output = new StringWriter();
            var console = Console.Out;
            // AboutBox writes its text to the console, so Console.Out is swapped for a
            // StringWriter and put back before the assert.
            Console.SetOut(output);
            scanner.AboutBox();
            Console.SetOut(console);
            Assert.Contains("stand-in", output.ToString());
        }
    }
}
