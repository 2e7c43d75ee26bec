// Stand-in for the OLE picture that the Scanner control's Copy2PictureBox returns (see ../../README.md):
// a bitmap picture (Type 1) whose handle is the number of the stand-in's kept copy, its size in HIMETRIC.
namespace ScannerStandIn
{
    using System;
    using System.Runtime.InteropServices;

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class StandInPicture : stdole.StdPicture
    {
        public StandInPicture(int handle, int width, int height)
        {
            Handle = handle;
            Width = width;
            Height = height;
        }

        public int Handle { get; }

        public int hPal { get; set; }

        public short Type => 1;

        public int Width { get; }

        public int Height { get; }

        // No GDI device context is here to render into.
        public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds) =>
            throw new NotSupportedException();
    }
}
