namespace SCANNERLib.Tests
{
    using System;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using Xunit;

    // Each test drives new Scanner() through the library's declarations against the stand-in in stubs/.
    public abstract class ScannerTestBase : IDisposable
    {
        /// <summary>
        /// The static constructor runs before any instance field initializer, so the control is
        /// registered before the first new Scanner().
        /// </summary>
        static ScannerTestBase() => ScannerStandIn.ScannerControl.Register();

        /// <summary>
        /// xUnit makes a new instance per test, so each test gets its own folder and tests never
        /// share saved files.
        /// </summary>
        protected readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "scannerlib-" + Guid.NewGuid().ToString("N"))).FullName;

        /// <summary>
        /// A fresh Scanner per test, so no page list, capture area or OCR rectangle carries from
        /// one test into the next.
        /// </summary>
        protected readonly Scanner scanner = new Scanner();

        /// <summary>
        /// The recursive delete removes every source, saved page and print the test left.
        /// </summary>
        public void Dispose() => Directory.Delete(folder, true);

        protected string Out(string name) => Path.Combine(folder, name);

        // A scanner is a folder of images: here white pages, each with a black 10x10 mark at its top left.
        // They are written last first, so that only sorting by name scans them in order.
        protected string Source(string name, Action<Graphics> draw, params Size[] sizes)
        {
            string source = Directory.CreateDirectory(Out(name)).FullName;
            for (int i = sizes.Length - 1; i >= 0; i--)
            {
                using (var page = new Bitmap(sizes[i].Width, sizes[i].Height))
                {
                    using (var graphics = Graphics.FromImage(page))
                    {
                        graphics.Clear(Color.White);
                        graphics.FillRectangle(Brushes.Black, 0, 0, 10, 10);
                        // Runs after the mark is drawn, so a caller's drawing can cover it.
                        draw?.Invoke(graphics);
                    }
                    // Names are not padded, so name order matches index order only for up to ten
                    // pages.
                    page.Save(Path.Combine(source, "page" + i + ".png"));
                }
            }
            return source;
        }

        protected void Scan(params Size[] sizes)
        {
            // A new feeder name per call keeps a second Scan in one test from writing into the
            // first feeder's folder.
            Environment.SetEnvironmentVariable("SCANNER_SOURCES", Source("feeder" + Guid.NewGuid().ToString("N"), null, sizes));
            Assert.Equal(0, scanner.Scan());
        }

        protected Bitmap ActivePage()
        {
            string file = Out(Guid.NewGuid().ToString("N") + ".png");
            Assert.Equal(0, scanner.Save(file, "PNG"));
            return new Bitmap(file);
        }

        protected static Size SizeOf(string file)
        {
            // Image.FromFile holds the file until disposed; disposing here frees it for the folder
            // delete.
            using (var image = Image.FromFile(file))
            {
                return image.Size;
            }
        }

        // Mono does not route scanner.EndScan += h to the event provider: the tests create it as the runtime does.
        protected _DScannerEvents_Event Events()
        {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(_DScannerEvents_Event), typeof(ComEventInterfaceAttribute));
            // The provider is built with the scanner as its argument, as the event attribute names
            // it.
            return (_DScannerEvents_Event)Activator.CreateInstance(attribute.EventProvider, scanner);
        }
    }
}
