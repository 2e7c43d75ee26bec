/*
 * Declares _DScanner, a dispatch-only COM interface through which managed code drives an external
 * control. Its members are named for rotating the current image, saving, printing and clipboard
 * export, page and image-source selection, OCR, barcode reading and blank-page checks. No logic
 * runs in managed code. The runtime turns each call into IDispatch::Invoke on the wrapped COM
 * object, keyed by the DISPID on the member, with arguments packed as VARIANTs and strings
 * converted to BSTRs. The interface holds no state of its own, so anything that ties calls
 * together, such as the page number that GetActivePageNo reads after SetActivePageNo, lives in the
 * COM object.
 */
namespace SCANNERLib {
    
    
    /// <summary>
    /// The GUID is the interface ID the runtime asks for with QueryInterface when a COM object is
    /// cast to _DScanner, so it has to match the control's type library exactly or the cast throws
    /// InvalidCastException. InterfaceIsIDispatch means there is no vtable layout to keep: members
    /// can be reordered or renamed in C# without effect, but every DispId must stay as it is.
    /// FHidden only hides the interface from type-library browsers, and FDispatchable marks it as
    /// derived from IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("280E4435-54EE-402D-B86C-ED3AC662AD0D")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface _DScanner {
        
        /// <summary>
        /// Invoked as DISPID 44 with no arguments and no result. The PreserveSig and InternalCall
        /// flags, repeated on every member, mark the body as supplied by the runtime's COM call
        /// path rather than by C# code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Rotate90();
        
        /// <summary>
        /// DISPID 45. The result comes back as a VT_BOOL and is converted to bool, so the caller
        /// only learns success or failure and not the reason.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool Copy2Clipboard();
        
        /// <summary>
        /// DISPID 46. Both strings are converted to BSTRs for the call, and the control alone
        /// interprets the file name and type text. The result is a 16-bit short rather than a bool,
        /// so unlike SaveAllPage2PDF and SaveAllPage2TIF it can report more than two outcomes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileType);
        
        /// <summary>
        /// DISPID 47. Like Rotate90 and Rotate270 it takes no angle, unlike Rotate, which takes a
        /// short, and RotateAt, which takes a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Rotate180();
        
        /// <summary>
        /// DISPID 48 sits between Rotate180 at 47 and PrintImage at 49. The DISPID, not the
        /// position in this list, decides which control member runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Rotate270();
        
        /// <summary>
        /// DISPID 49. bShow is sent as a VT_BOOL under the VARIANT_BOOL convention, with true as -1
        /// and false as 0, and the result is a short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short PrintImage([System.Runtime.InteropServices.InAttribute()] bool bShow);
        
        /// <summary>
        /// DISPID 50. The runtime returns the result as a plain 32-bit int, with no handle wrapping
        /// or conversion applied to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int Copy2HBITMAP();
        
        /// <summary>
        /// DISPID 51. The MarshalAs Interface return means the control hands back a COM interface
        /// pointer. The runtime wraps it in a runtime callable wrapper typed as stdole.StdPicture,
        /// and the COM picture stays alive while that wrapper is referenced.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        stdole.StdPicture Copy2PictureBox();
        
        /// <summary>
        /// DISPID 52. iUserWidth and iUserHeight are 16-bit, so sizes above 32767 can't be
        /// expressed. An unchecked cast from int wraps, for example 40000 becomes 40000 - 65536 =
        /// -25536.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short SaveBySize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileType, [System.Runtime.InteropServices.InAttribute()] short iUserWidth, [System.Runtime.InteropServices.InAttribute()] short iUserHeight);
        
        /// <summary>
        /// DISPID 53, with no arguments and no result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Redraw();
        
        /// <summary>
        /// DISPID 54. It takes a printer name, converted to a BSTR, where PrintImage takes the
        /// bShow flag, and it likewise returns a short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short PrintImage2Printer([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrintName);
        
        /// <summary>
        /// DISPID 55. bgColor is an OLE_COLOR carried in a uint and laid out as 0x00BBGGRR for
        /// plain RGB colors. For example, ColorTranslator.ToOle(Color.Red) returns 255
        /// (0x000000FF), which must be cast to uint before the call. The same encoding applies to
        /// every OLE_COLOR parameter below.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetBackgroundColor([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] [System.Runtime.InteropServices.InAttribute()] uint bgColor);
        
        /// <summary>
        /// DISPID 56. It combines the bShow flag of PrintImage with the 16-bit size pair of
        /// SaveBySize, so the same 32767 ceiling applies to both dimensions.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short PrintImageBySize([System.Runtime.InteropServices.InAttribute()] bool bShow, [System.Runtime.InteropServices.InAttribute()] short iUserWidth, [System.Runtime.InteropServices.InAttribute()] short iUserHeight);
        
        /// <summary>
        /// DISPID 57. Its parameter order differs from PrintImageBySize: width and height come
        /// first, the printer name comes last, and there is no bShow. Swapping width and height
        /// still compiles, because both are shorts, but passes them to the wrong slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short PrintImageBySize2Printer([System.Runtime.InteropServices.InAttribute()] short iUserWidth, [System.Runtime.InteropServices.InAttribute()] short iUserHeight, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPrinterName);
        
        /// <summary>
        /// DISPID 58. It takes a 16-bit index, the same type that GetImageSourceName and
        /// SelectImageSourceByIndex take, and reports its outcome as a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool SetImageSource([System.Runtime.InteropServices.InAttribute()] short iIndex);
        
        /// <summary>
        /// DISPID 59. The count comes back as a short, so it can't exceed 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short GetNumImageSources();
        
        /// <summary>
        /// DISPID 60. The returned BSTR is converted to a managed string by the runtime, so the
        /// caller has no native string to free.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetImageSourceName([System.Runtime.InteropServices.InAttribute()] short iIndex);
        
        /// <summary>
        /// DISPID 61. It returns a 32-bit int, unlike the 16-bit shorts used for page numbers and
        /// sizes elsewhere in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int GetHorzScrollBarPos();
        
        /// <summary>
        /// DISPID 62. It is the vertical counterpart of GetHorzScrollBarPos, and SetScrollBarPos
        /// writes both values in one call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int GetVertScrollBarPos();
        
        /// <summary>
        /// DISPID 63. x comes first and y second, and both are ints, the same type the two getters
        /// return, so values read back can be passed in again without conversion.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetScrollBarPos([System.Runtime.InteropServices.InAttribute()] int x, [System.Runtime.InteropServices.InAttribute()] int y);
        
        /// <summary>
        /// DISPID 64. MarshalAs IUnknown passes pField as an IUnknown pointer. A runtime callable
        /// wrapper yields its underlying COM object, while a plain managed object is exposed
        /// through a COM callable wrapper. The result is a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool WriteBinary([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pField);
        
        /// <summary>
        /// DISPID 65. It returns a short, and _DScannerEvents separately declares an EndScan
        /// callback under DISPID 1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short Scan();
        
        /// <summary>
        /// DISPID 66, with no arguments and a bool result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool ApplyChange();
        
        /// <summary>
        /// DISPID 67. The position is two 16-bit shorts, so each coordinate is limited to -32768
        /// through 32767, and the text is converted to a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void DrawText([System.Runtime.InteropServices.InAttribute()] short iXPos, [System.Runtime.InteropServices.InAttribute()] short iYPos, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strText);
        
        /// <summary>
        /// DISPID 68. It returns a short, the same type that SetActivePageNo at DISPID 72 and
        /// DeletePage take.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short GetActivePageNo();
        
        /// <summary>
        /// DISPID 69. It takes a file name, a bool flag and a short starting serial number. The
        /// result is a bool, not the short that Save returns.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(69)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool SaveAllPage2PDF([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [System.Runtime.InteropServices.InAttribute()] bool bSaveMultiPage2OneFile, [System.Runtime.InteropServices.InAttribute()] short iStartSerialno);
        
        /// <summary>
        /// DISPID 70. Its signature matches SaveAllPage2PDF exactly, so only the DispId tells them
        /// apart. Changing it to 69 would still compile but would invoke the PDF member instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool SaveAllPage2TIF([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strFileName, [System.Runtime.InteropServices.InAttribute()] bool bSaveMultiPage2OneFile, [System.Runtime.InteropServices.InAttribute()] short iStartSerialno);
        
        /// <summary>
        /// DISPID 71. It takes a short index and returns a bool, the same shape as SetImageSource
        /// at DISPID 58.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool SelectImageSourceByIndex([System.Runtime.InteropServices.InAttribute()] short iIndex);
        
        /// <summary>
        /// DISPID 72, with no result, so the caller can't tell from this call whether the page
        /// number was accepted.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetActivePageNo([System.Runtime.InteropServices.InAttribute()] short iPageNo);
        
        /// <summary>
        /// DISPID 73. The brush style is a short, and the fore and back colors are OLE_COLOR uints
        /// encoded as described for SetBackgroundColor.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetHashBrushValue([System.Runtime.InteropServices.InAttribute()] short iBrushStyle, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] [System.Runtime.InteropServices.InAttribute()] uint clrForeColor, [System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] [System.Runtime.InteropServices.InAttribute()] uint clrBackColor);
        
        /// <summary>
        /// DISPID 74. It takes a single OLE_COLOR uint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetOutlineTextBackColor([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] [System.Runtime.InteropServices.InAttribute()] uint clrBack);
        
        /// <summary>
        /// DISPID 75. It takes a single OLE_COLOR uint, in the same way as SetOutlineTextBackColor
        /// at DISPID 74.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetOutlineTextBorderColor([System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] [System.Runtime.InteropServices.InAttribute()] uint clrBorder);
        
        /// <summary>
        /// DISPID 76. Its only argument is a string converted to a BSTR, and the control decides
        /// how to interpret it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetTextureBrushImage([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strImage);
        
        /// <summary>
        /// DISPID 77. iValue is a 16-bit whole number, while RotateAt at DISPID 81 takes a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Rotate([System.Runtime.InteropServices.InAttribute()] short iValue);
        
        /// <summary>
        /// DISPID 78. It takes the page number as a short and returns a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool DeletePage([System.Runtime.InteropServices.InAttribute()] short iPageNo);
        
        /// <summary>
        /// DISPID 79. Despite the i prefix, all four values are doubles passed by value, so
        /// fractional values reach the control unchanged. OCRSetRect and BarCodeReadByZone, by
        /// contrast, take ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetCaptureArea([System.Runtime.InteropServices.InAttribute()] double iLeft, [System.Runtime.InteropServices.InAttribute()] double iTop, [System.Runtime.InteropServices.InAttribute()] double iWidth, [System.Runtime.InteropServices.InAttribute()] double iHeight);
        
        /// <summary>
        /// DISPID 80. The four doubles are marshaled by reference, so the control writes into the
        /// caller's variables. C# requires each one to be assigned first, for example double l = 0,
        /// t = 0, w = 0, h = 0; then GetCaptureArea(ref l, ref t, ref w, ref h).
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void GetCaptureArea(ref double iLeft, ref double iTop, ref double iWidth, ref double iHeight);
        
        /// <summary>
        /// DISPID 81. It takes a double, so non-integer values are accepted, unlike Rotate.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void RotateAt([System.Runtime.InteropServices.InAttribute()] double iAngle);
        
        /// <summary>
        /// DISPID 82. This and the members through DISPID 90 all map an int index to an int. A
        /// wrong DispId among them would compile and return another field without any error.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(82)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int OCRGetRecognizedCharBottom([System.Runtime.InteropServices.InAttribute()] int iCharIndex);
        
        /// <summary>
        /// DISPID 83. It takes an int index and returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(83)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int OCRGetRecognizedCharCode([System.Runtime.InteropServices.InAttribute()] int iCharIndex);
        
        /// <summary>
        /// DISPID 84. It takes an int index and returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(84)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int OCRGetRecognizedCharConfidence([System.Runtime.InteropServices.InAttribute()] int iCharIndex);
        
        /// <summary>
        /// DISPID 85. It is the only member of the OCRGetRecognizedChar group that takes no index.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(85)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int OCRGetRecognizedCharCount();
        
        /// <summary>
        /// DISPID 86. It takes an int index and returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(86)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int OCRGetRecognizedCharLeft([System.Runtime.InteropServices.InAttribute()] int iCharIndex);
        
        /// <summary>
        /// DISPID 87. It takes an int index and returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(87)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int OCRGetRecognizedCharLine([System.Runtime.InteropServices.InAttribute()] int iCharIndex);
        
        /// <summary>
        /// DISPID 88. It takes an int index and returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(88)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int OCRGetRecognizedCharRight([System.Runtime.InteropServices.InAttribute()] int iCharIndex);
        
        /// <summary>
        /// DISPID 89. It takes an int index and returns an int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(89)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int OCRGetRecognizedCharSpaces([System.Runtime.InteropServices.InAttribute()] int iCharIndex);
        
        /// <summary>
        /// DISPID 90. It takes an int index and returns an int, and it is the last of the
        /// per-character accessors.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(90)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        int OCRGetRecognizedCharTop([System.Runtime.InteropServices.InAttribute()] int iCharIndex);
        
        /// <summary>
        /// DISPID 91. The text returns as a BSTR that the runtime converts to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(91)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string OCRGetRecognizedText();
        
        /// <summary>
        /// DISPID 92, with no arguments and a bool result. _DScannerEvents also declares an
        /// OCRRecognized callback under DISPID 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(92)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool OCRIsRecognizing();
        
        /// <summary>
        /// DISPID 93. It takes the target file path as a BSTR and returns a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(93)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool OCRSaveRecognizedText([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strTextFile);
        
        /// <summary>
        /// DISPID 94. It takes four ints in left, top, width, height order, the same order
        /// BarCodeReadByZone uses.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(94)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OCRSetRect([System.Runtime.InteropServices.InAttribute()] int iLeft, [System.Runtime.InteropServices.InAttribute()] int iTop, [System.Runtime.InteropServices.InAttribute()] int iWidth, [System.Runtime.InteropServices.InAttribute()] int iHeight);
        
        /// <summary>
        /// DISPID 95. It takes the dictionary type as a short and the dictionary path as a BSTR,
        /// and it returns a short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(95)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short OCRStartScan([System.Runtime.InteropServices.InAttribute()] short iDictionaryType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDictionaryPath);
        
        /// <summary>
        /// DISPID 96, with no arguments and no result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(96)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void OCRStopScan();
        
        /// <summary>
        /// DISPID 97. The output PDF path comes first, followed by the same dictionary type and
        /// path pair that OCRStartScan takes. The result is a short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(97)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short OCR2SearchableMultipagePDF([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strPDFFile, [System.Runtime.InteropServices.InAttribute()] short iDictionaryType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string strDictionaryPath);
        
        /// <summary>
        /// DISPID 98. Both the index and the result are 16-bit shorts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(98)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short BarCodeGetScore([System.Runtime.InteropServices.InAttribute()] short iIndex);
        
        /// <summary>
        /// DISPID 99. It takes a short index and returns a BSTR converted to a managed string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(99)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string BarCodeGetType([System.Runtime.InteropServices.InAttribute()] short iIndex);
        
        /// <summary>
        /// DISPID 100. It has the same signature as BarCodeGetType, so only the DispId
        /// distinguishes the two calls.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(100)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string BarCodeGetValue([System.Runtime.InteropServices.InAttribute()] short iIndex);
        
        /// <summary>
        /// DISPID 101. It takes four ints in left, top, width, height order, as OCRSetRect does,
        /// and returns a short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(101)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short BarCodeReadByZone([System.Runtime.InteropServices.InAttribute()] int iLeft, [System.Runtime.InteropServices.InAttribute()] int iTop, [System.Runtime.InteropServices.InAttribute()] int iWidth, [System.Runtime.InteropServices.InAttribute()] int iHeight);
        
        /// <summary>
        /// DISPID 102. It takes no arguments and returns a short, like BarCodeReadByZone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(102)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        short BarCodeReadFullPage();
        
        /// <summary>
        /// DISPID 103. It takes no arguments, while SelectImageSourceByIndex at DISPID 71 takes a
        /// short index, and both return a bool.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(103)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool SelectImageSource();
        
        /// <summary>
        /// DISPID 104, with no arguments and a bool result.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(104)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool DeleteAllPages();
        
        /// <summary>
        /// DISPID 105. It returns a double.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(105)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        double BlankPageGetConfidence();
        
        /// <summary>
        /// DISPID 106. It takes a double, the same type BlankPageGetConfidence returns, so a value
        /// read from one can be passed to the other unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(106)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        bool BlankPageIsBlank([System.Runtime.InteropServices.InAttribute()] double iConfidence);
        
        /// <summary>
        /// DISPID -552 is the standard stock DISPID_ABOUTBOX. Negative DISPIDs are reserved for
        /// stock members, so this one must not be renumbered.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-552)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall, MethodCodeType=System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AboutBox();
    }
}
