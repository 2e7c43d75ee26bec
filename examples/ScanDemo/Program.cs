// ScanDemo: what a program using the Scanner control does, run here against the control's stand-in in stubs/.
namespace ScanDemo
{
    using System;
    using System.IO;
    using SCANNERLib;

    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any argument count other than exactly one stops the run with exit code 2, before any
            // folder is created or the scanner is touched.
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: ScanDemo.exe <output folder>  (the scanners: SCANNER_SOURCES, folders of images)");
                return 2;
            }
            // CreateDirectory also succeeds when the folder already exists and creates missing
            // parent folders; FullName makes every output path below absolute.
            string output = Directory.CreateDirectory(args[0]).FullName;

            // The host's part: on Windows, installing the control registers it.
            ScannerStandIn.ScannerControl.Register();
            // Scanner is an interface, so this new goes through its CoClass attribute and builds a
            // ScannerClass; it follows the registration on purpose.
            Scanner scanner = new Scanner();

            // Indices run from 0 to one less than the count, which is read again on every pass.
            for (short source = 0; source < scanner.GetNumImageSources(); source++)
            {
                Console.WriteLine($"image source {source}: {scanner.GetImageSourceName(source)}");
            }
            // The calls run in order: select, scan, edit, save, OCR, barcodes. Each result is
            // printed as returned, and none of them stops the run.
            Console.WriteLine($"SelectImageSourceByIndex(0): {scanner.SelectImageSourceByIndex(0)}");
            Console.WriteLine($"Scan: {scanner.Scan()}");
            Console.WriteLine($"GetActivePageNo: {scanner.GetActivePageNo()}");
            // Rotate90 and DrawText report nothing themselves; the next line prints ApplyChange's
            // result for all three steps.
            scanner.Rotate90();
            scanner.DrawText(20, 20, "SCANNERLib");
            Console.WriteLine($"Rotate90, DrawText, ApplyChange: {scanner.ApplyChange()}");
            Console.WriteLine($"Save page.png: {scanner.Save(Path.Combine(output, "page.png"), "PNG")}");
            Console.WriteLine($"SaveAllPage2TIF pages.tif: {scanner.SaveAllPage2TIF(Path.Combine(output, "pages.tif"), true, 1)}");
            Console.WriteLine($"SaveAllPage2PDF pages.pdf: {scanner.SaveAllPage2PDF(Path.Combine(output, "pages.pdf"), true, 1)}");
            Console.WriteLine($"OCRStartScan: {scanner.OCRStartScan(0, "")}");
            Console.WriteLine($"OCRGetRecognizedText: {scanner.OCRGetRecognizedText().Trim()}");
            // The returned count drives the loop, so a count of zero or less prints no barcode
            // lines.
            short barcodes = scanner.BarCodeReadFullPage();
            Console.WriteLine($"BarCodeReadFullPage: {barcodes}");
            for (short barcode = 0; barcode < barcodes; barcode++)
            {
                Console.WriteLine($"barcode {barcode}: {scanner.BarCodeGetType(barcode)} {scanner.BarCodeGetValue(barcode)}");
            }
            Console.WriteLine($"BlankPageIsBlank(99): {scanner.BlankPageIsBlank(99)}");
            // The exit code is 0 whatever the individual calls returned.
            return 0;
        }
    }
}
