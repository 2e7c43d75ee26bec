namespace SCANNERLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FLicensed | TypeLibTypeFlags.FControl)]
    [Guid("831A607C-77CA-4F8E-B37F-980574AC63FA")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("SCANNERLib._DScannerEvents\0\0")]
    public class ScannerClass : _DScanner, Scanner, _DScannerEvents_Event
    {
        
        // Rotate90
        // DISPID: 44
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->Rotate90, () );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(44)]
        public virtual extern void Rotate90();
        
        // Copy2Clipboard
        // DISPID: 45
        // Returns a bool
        //
        // return ( this->Copy2Clipboard, bool );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(45)]
        public virtual extern bool Copy2Clipboard();
        
        // Save
        // DISPID: 46
        // Arguments:
        // [in]	BSTR strFileName	
        // [in]	BSTR strFileType	
        //
        // Returns a short
        //
        // return ( this->Save, short, BSTR strFileName, BSTR strFileType );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(46)]
        public virtual extern short Save([MarshalAs(UnmanagedType.BStr), In] string strFileName, [MarshalAs(UnmanagedType.BStr), In] string strFileType);
        
        // Rotate180
        // DISPID: 47
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->Rotate180, () );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(47)]
        public virtual extern void Rotate180();
        
        // Rotate270
        // DISPID: 48
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->Rotate270, () );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(48)]
        public virtual extern void Rotate270();
        
        // PrintImage
        // DISPID: 49
        // Arguments:
        // [in]	VARIANT_BOOL bShow	
        //
        // Returns a short
        //
        // return ( this->PrintImage, short, VARIANT_BOOL bShow );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(49)]
        public virtual extern short PrintImage(bool bShow);
        
        // Copy2HBITMAP
        // DISPID: 50
        // Returns a int
        //
        // return ( this->Copy2HBITMAP, int );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(50)]
        public virtual extern int Copy2HBITMAP();
        
        // Copy2PictureBox
        // DISPID: 51
        // Returns a stdole.IPictureDisp*
        //
        // return ( this->Copy2PictureBox, stdole.IPictureDisp* );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(51)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern stdole.StdPicture Copy2PictureBox();
        
        // SaveBySize
        // DISPID: 52
        // Arguments:
        // [in]	BSTR strFileName	
        // [in]	BSTR strFileType	
        // [in]	short iUserWidth	
        // [in]	short iUserHeight	
        //
        // Returns a short
        //
        // return ( this->SaveBySize, short, BSTR strFileName, BSTR strFileType, short iUserWidth, short iUserHeight );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(52)]
        public virtual extern short SaveBySize([MarshalAs(UnmanagedType.BStr), In] string strFileName, [MarshalAs(UnmanagedType.BStr), In] string strFileType, short iUserWidth, short iUserHeight);
        
        // Redraw
        // DISPID: 53
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->Redraw, () );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(53)]
        public virtual extern void Redraw();
        
        // PrintImage2Printer
        // DISPID: 54
        // Arguments:
        // [in]	BSTR strPrintName	
        //
        // Returns a short
        //
        // return ( this->PrintImage2Printer, short, BSTR strPrintName );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(54)]
        public virtual extern short PrintImage2Printer([MarshalAs(UnmanagedType.BStr), In] string strPrintName);
        
        // SetBackgroundColor
        // DISPID: 55
        // Arguments:
        // [in]	OLE_COLOR bgColor	
        //
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->SetBackgroundColor, ( OLE_COLOR bgColor ) );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(55)]
        public virtual extern void SetBackgroundColor([In, ComAliasName("stdole.OLE_COLOR")] uint bgColor);
        
        // PrintImageBySize
        // DISPID: 56
        // Arguments:
        // [in]	VARIANT_BOOL bShow	
        // [in]	short iUserWidth	
        // [in]	short iUserHeight	
        //
        // Returns a short
        //
        // return ( this->PrintImageBySize, short, VARIANT_BOOL bShow, short iUserWidth, short iUserHeight );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(56)]
        public virtual extern short PrintImageBySize(bool bShow, short iUserWidth, short iUserHeight);
        
        // PrintImageBySize2Printer
        // DISPID: 57
        // Arguments:
        // [in]	short iUserWidth	
        // [in]	short iUserHeight	
        // [in]	BSTR strPrinterName	
        //
        // Returns a short
        //
        // return ( this->PrintImageBySize2Printer, short, short iUserWidth, short iUserHeight, BSTR strPrinterName );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(57)]
        public virtual extern short PrintImageBySize2Printer(short iUserWidth, short iUserHeight, [MarshalAs(UnmanagedType.BStr), In] string strPrinterName);
        
        // SetImageSource
        // DISPID: 58
        // Arguments:
        // [in]	short iIndex	
        //
        // Returns a bool
        //
        // return ( this->SetImageSource, bool, short iIndex );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(58)]
        public virtual extern bool SetImageSource(short iIndex);
        
        // GetNumImageSources
        // DISPID: 59
        // Returns a short
        //
        // return ( this->GetNumImageSources, short );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(59)]
        public virtual extern short GetNumImageSources();
        
        // GetImageSourceName
        // DISPID: 60
        // Arguments:
        // [in]	short iIndex	
        //
        // Returns a BSTR
        //
        // return ( this->GetImageSourceName, BSTR, short iIndex );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(60)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetImageSourceName(short iIndex);
        
        // GetHorzScrollBarPos
        // DISPID: 61
        // Returns a int
        //
        // return ( this->GetHorzScrollBarPos, int );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(61)]
        public virtual extern int GetHorzScrollBarPos();
        
        // GetVertScrollBarPos
        // DISPID: 62
        // Returns a int
        //
        // return ( this->GetVertScrollBarPos, int );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(62)]
        public virtual extern int GetVertScrollBarPos();
        
        // SetScrollBarPos
        // DISPID: 63
        // Arguments:
        // [in]	int x	
        // [in]	int y	
        //
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->SetScrollBarPos, (, int x, int y ) );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(63)]
        public virtual extern void SetScrollBarPos(int x, int y);
        
        // WriteBinary
        // DISPID: 64
        // Arguments:
        // [in]	IUnknown* pField	
        //
        // Returns a bool
        //
        // return ( this->WriteBinary, bool, IUnknown* pField );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(64)]
        public virtual extern bool WriteBinary([MarshalAs(UnmanagedType.IUnknown), In] object pField);
        
        // Scan
        // DISPID: 65
        // Returns a short
        //
        // return ( this->Scan, short );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(65)]
        public virtual extern short Scan();
        
        // ApplyChange
        // DISPID: 66
        // Returns a bool
        //
        // return ( this->ApplyChange, bool );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(66)]
        public virtual extern bool ApplyChange();
        
        // DrawText
        // DISPID: 67
        // Arguments:
        // [in]	short iXPos	
        // [in]	short iYPos	
        // [in]	BSTR strText	
        //
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->DrawText, (, short iXPos, short iYPos, BSTR strText ) );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(67)]
        public virtual extern void DrawText(short iXPos, short iYPos, [MarshalAs(UnmanagedType.BStr), In] string strText);
        
        // GetActivePageNo
        // DISPID: 68
        // Returns a short
        //
        // return ( this->GetActivePageNo, short );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(68)]
        public virtual extern short GetActivePageNo();
        
        // SaveAllPage2PDF
        // DISPID: 69
        // Arguments:
        // [in]	BSTR strFileName	
        // [in]	VARIANT_BOOL bSaveMultiPage2OneFile	
        // [in]	short iStartSerialno	
        //
        // Returns a bool
        //
        // return ( this->SaveAllPage2PDF, bool, BSTR strFileName, VARIANT_BOOL bSaveMultiPage2OneFile, short iStartSerialno );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(69)]
        public virtual extern bool SaveAllPage2PDF([MarshalAs(UnmanagedType.BStr), In] string strFileName, bool bSaveMultiPage2OneFile, short iStartSerialno);
        
        // SaveAllPage2TIF
        // DISPID: 70
        // Arguments:
        // [in]	BSTR strFileName	
        // [in]	VARIANT_BOOL bSaveMultiPage2OneFile	
        // [in]	short iStartSerialno	
        //
        // Returns a bool
        //
        // return ( this->SaveAllPage2TIF, bool, BSTR strFileName, VARIANT_BOOL bSaveMultiPage2OneFile, short iStartSerialno );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(70)]
        public virtual extern bool SaveAllPage2TIF([MarshalAs(UnmanagedType.BStr), In] string strFileName, bool bSaveMultiPage2OneFile, short iStartSerialno);
        
        // SelectImageSourceByIndex
        // DISPID: 71
        // Arguments:
        // [in]	short iIndex	
        //
        // Returns a bool
        //
        // return ( this->SelectImageSourceByIndex, bool, short iIndex );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(71)]
        public virtual extern bool SelectImageSourceByIndex(short iIndex);
        
        // SetActivePageNo
        // DISPID: 72
        // Arguments:
        // [in]	short iPageNo	
        //
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->SetActivePageNo, ( short iPageNo ) );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(72)]
        public virtual extern void SetActivePageNo(short iPageNo);
        
        // SetHashBrushValue
        // DISPID: 73
        // Arguments:
        // [in]	short iBrushStyle	
        // [in]	OLE_COLOR clrForeColor	
        // [in]	OLE_COLOR clrBackColor	
        //
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->SetHashBrushValue, (, short iBrushStyle, OLE_COLOR clrForeColor, OLE_COLOR clrBackColor ) );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(73)]
        public virtual extern void SetHashBrushValue(short iBrushStyle, [In, ComAliasName("stdole.OLE_COLOR")] uint clrForeColor, [In, ComAliasName("stdole.OLE_COLOR")] uint clrBackColor);
        
        // SetOutlineTextBackColor
        // DISPID: 74
        // Arguments:
        // [in]	OLE_COLOR clrBack	
        //
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->SetOutlineTextBackColor, ( OLE_COLOR clrBack ) );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(74)]
        public virtual extern void SetOutlineTextBackColor([In, ComAliasName("stdole.OLE_COLOR")] uint clrBack);
        
        // SetOutlineTextBorderColor
        // DISPID: 75
        // Arguments:
        // [in]	OLE_COLOR clrBorder	
        //
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->SetOutlineTextBorderColor, ( OLE_COLOR clrBorder ) );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(75)]
        public virtual extern void SetOutlineTextBorderColor([In, ComAliasName("stdole.OLE_COLOR")] uint clrBorder);
        
        // SetTextureBrushImage
        // DISPID: 76
        // Arguments:
        // [in]	BSTR strImage	
        //
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->SetTextureBrushImage, ( BSTR strImage ) );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(76)]
        public virtual extern void SetTextureBrushImage([MarshalAs(UnmanagedType.BStr), In] string strImage);
        
        // Rotate
        // DISPID: 77
        // Arguments:
        // [in]	short iValue	
        //
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->Rotate, ( short iValue ) );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(77)]
        public virtual extern void Rotate(short iValue);
        
        // DeletePage
        // DISPID: 78
        // Arguments:
        // [in]	short iPageNo	
        //
        // Returns a bool
        //
        // return ( this->DeletePage, bool, short iPageNo );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(78)]
        public virtual extern bool DeletePage(short iPageNo);
        
        // SetCaptureArea
        // DISPID: 79
        // Arguments:
        // [in]	double iLeft	
        // [in]	double iTop	
        // [in]	double iWidth	
        // [in]	double iHeight	
        //
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->SetCaptureArea, (, double iLeft, double iTop, double iWidth, double iHeight ) );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(79)]
        public virtual extern void SetCaptureArea(double iLeft, double iTop, double iWidth, double iHeight);
        
        // GetCaptureArea
        // DISPID: 80
        // Arguments:
        // [in, out]	double* iLeft	
        // [in, out]	double* iTop	
        // [in, out]	double* iWidth	
        // [in, out]	double* iHeight	
        //
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->GetCaptureArea, (, double* iLeft, double* iTop, double* iWidth, double* iHeight ) );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(80)]
        public virtual extern void GetCaptureArea(ref double iLeft, ref double iTop, ref double iWidth, ref double iHeight);
        
        // RotateAt
        // DISPID: 81
        // Arguments:
        // [in]	double iAngle	
        //
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->RotateAt, ( double iAngle ) );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(81)]
        public virtual extern void RotateAt(double iAngle);
        
        // OCRGetRecognizedCharBottom
        // DISPID: 82
        // Arguments:
        // [in]	int iCharIndex	
        //
        // Returns a int
        //
        // return ( this->OCRGetRecognizedCharBottom, int, int iCharIndex );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(82)]
        public virtual extern int OCRGetRecognizedCharBottom(int iCharIndex);
        
        // OCRGetRecognizedCharCode
        // DISPID: 83
        // Arguments:
        // [in]	int iCharIndex	
        //
        // Returns a int
        //
        // return ( this->OCRGetRecognizedCharCode, int, int iCharIndex );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(83)]
        public virtual extern int OCRGetRecognizedCharCode(int iCharIndex);
        
        // OCRGetRecognizedCharConfidence
        // DISPID: 84
        // Arguments:
        // [in]	int iCharIndex	
        //
        // Returns a int
        //
        // return ( this->OCRGetRecognizedCharConfidence, int, int iCharIndex );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(84)]
        public virtual extern int OCRGetRecognizedCharConfidence(int iCharIndex);
        
        // OCRGetRecognizedCharCount
        // DISPID: 85
        // Returns a int
        //
        // return ( this->OCRGetRecognizedCharCount, int );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(85)]
        public virtual extern int OCRGetRecognizedCharCount();
        
        // OCRGetRecognizedCharLeft
        // DISPID: 86
        // Arguments:
        // [in]	int iCharIndex	
        //
        // Returns a int
        //
        // return ( this->OCRGetRecognizedCharLeft, int, int iCharIndex );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(86)]
        public virtual extern int OCRGetRecognizedCharLeft(int iCharIndex);
        
        // OCRGetRecognizedCharLine
        // DISPID: 87
        // Arguments:
        // [in]	int iCharIndex	
        //
        // Returns a int
        //
        // return ( this->OCRGetRecognizedCharLine, int, int iCharIndex );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(87)]
        public virtual extern int OCRGetRecognizedCharLine(int iCharIndex);
        
        // OCRGetRecognizedCharRight
        // DISPID: 88
        // Arguments:
        // [in]	int iCharIndex	
        //
        // Returns a int
        //
        // return ( this->OCRGetRecognizedCharRight, int, int iCharIndex );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(88)]
        public virtual extern int OCRGetRecognizedCharRight(int iCharIndex);
        
        // OCRGetRecognizedCharSpaces
        // DISPID: 89
        // Arguments:
        // [in]	int iCharIndex	
        //
        // Returns a int
        //
        // return ( this->OCRGetRecognizedCharSpaces, int, int iCharIndex );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(89)]
        public virtual extern int OCRGetRecognizedCharSpaces(int iCharIndex);
        
        // OCRGetRecognizedCharTop
        // DISPID: 90
        // Arguments:
        // [in]	int iCharIndex	
        //
        // Returns a int
        //
        // return ( this->OCRGetRecognizedCharTop, int, int iCharIndex );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(90)]
        public virtual extern int OCRGetRecognizedCharTop(int iCharIndex);
        
        // OCRGetRecognizedText
        // DISPID: 91
        // Returns a BSTR
        //
        // return ( this->OCRGetRecognizedText, BSTR );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(91)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string OCRGetRecognizedText();
        
        // OCRIsRecognizing
        // DISPID: 92
        // Returns a VARIANT_BOOL
        //
        // return ( this->OCRIsRecognizing, VARIANT_BOOL );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(92)]
        public virtual extern bool OCRIsRecognizing();
        
        // OCRSaveRecognizedText
        // DISPID: 93
        // Arguments:
        // [in]	BSTR strTextFile	
        //
        // Returns a VARIANT_BOOL
        //
        // return ( this->OCRSaveRecognizedText, VARIANT_BOOL, BSTR strTextFile );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(93)]
        public virtual extern bool OCRSaveRecognizedText([MarshalAs(UnmanagedType.BStr), In] string strTextFile);
        
        // OCRSetRect
        // DISPID: 94
        // Arguments:
        // [in]	int iLeft	
        // [in]	int iTop	
        // [in]	int iWidth	
        // [in]	int iHeight	
        //
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->OCRSetRect, (, int iLeft, int iTop, int iWidth, int iHeight ) );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(94)]
        public virtual extern void OCRSetRect(int iLeft, int iTop, int iWidth, int iHeight);
        
        // OCRStartScan
        // DISPID: 95
        // Arguments:
        // [in]	short iDictionaryType	
        // [in]	BSTR strDictionaryPath	
        //
        // Returns a short
        //
        // return ( this->OCRStartScan, short, short iDictionaryType, BSTR strDictionaryPath );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(95)]
        public virtual extern short OCRStartScan(short iDictionaryType, [MarshalAs(UnmanagedType.BStr), In] string strDictionaryPath);
        
        // OCRStopScan
        // DISPID: 96
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->OCRStopScan, () );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(96)]
        public virtual extern void OCRStopScan();
        
        // OCR2SearchableMultipagePDF
        // DISPID: 97
        // Arguments:
        // [in]	BSTR strPDFFile	
        // [in]	short iDictionaryType	
        // [in]	BSTR strDictionaryPath	
        //
        // Returns a short
        //
        // return ( this->OCR2SearchableMultipagePDF, short, BSTR strPDFFile, short iDictionaryType, BSTR strDictionaryPath );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(97)]
        public virtual extern short OCR2SearchableMultipagePDF([MarshalAs(UnmanagedType.BStr), In] string strPDFFile, short iDictionaryType, [MarshalAs(UnmanagedType.BStr), In] string strDictionaryPath);
        
        // BarCodeGetScore
        // DISPID: 98
        // Arguments:
        // [in]	short iIndex	
        //
        // Returns a short
        //
        // return ( this->BarCodeGetScore, short, short iIndex );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(98)]
        public virtual extern short BarCodeGetScore(short iIndex);
        
        // BarCodeGetType
        // DISPID: 99
        // Arguments:
        // [in]	short iIndex	
        //
        // Returns a BSTR
        //
        // return ( this->BarCodeGetType, BSTR, short iIndex );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(99)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BarCodeGetType(short iIndex);
        
        // BarCodeGetValue
        // DISPID: 100
        // Arguments:
        // [in]	short iIndex	
        //
        // Returns a BSTR
        //
        // return ( this->BarCodeGetValue, BSTR, short iIndex );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string BarCodeGetValue(short iIndex);
        
        // BarCodeReadByZone
        // DISPID: 101
        // Arguments:
        // [in]	int iLeft	
        // [in]	int iTop	
        // [in]	int iWidth	
        // [in]	int iHeight	
        //
        // Returns a short
        //
        // return ( this->BarCodeReadByZone, short, int iLeft, int iTop, int iWidth, int iHeight );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(101)]
        public virtual extern short BarCodeReadByZone(int iLeft, int iTop, int iWidth, int iHeight);
        
        // BarCodeReadFullPage
        // DISPID: 102
        // Returns a short
        //
        // return ( this->BarCodeReadFullPage, short );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(102)]
        public virtual extern short BarCodeReadFullPage();
        
        // SelectImageSource
        // DISPID: 103
        // Returns a bool
        //
        // return ( this->SelectImageSource, bool );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(103)]
        public virtual extern bool SelectImageSource();
        
        // DeleteAllPages
        // DISPID: 104
        // Returns a bool
        //
        // return ( this->DeleteAllPages, bool );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(104)]
        public virtual extern bool DeleteAllPages();
        
        // BlankPageGetConfidence
        // DISPID: 105
        // Returns a double
        //
        // return ( this->BlankPageGetConfidence, double );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(105)]
        public virtual extern double BlankPageGetConfidence();
        
        // BlankPageIsBlank
        // DISPID: 106
        // Arguments:
        // [in]	double iConfidence	
        //
        // Returns a VARIANT_BOOL
        //
        // return ( this->BlankPageIsBlank, VARIANT_BOOL, double iConfidence );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(106)]
        public virtual extern bool BlankPageIsBlank(double iConfidence);
        
        // AboutBox
        // DISPID: DISPID_ABOUTBOX
        // Possibly has a return value of type: void; HRESULT
        //
        // return ( this->AboutBox, () );
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]  // DISPID_ABOUTBOX
        public virtual extern void AboutBox();
        
        // Click
        // Event of _DScannerEvents, DISPID: DISPID_CLICK
        //
        // raised through _DScannerEvents_EventProvider
        public virtual extern event _DScannerEvents_ClickEventHandler Click;
        
        // DblClick
        // Event of _DScannerEvents, DISPID: DISPID_DBLCLICK
        //
        // raised through _DScannerEvents_EventProvider
        public virtual extern event _DScannerEvents_DblClickEventHandler DblClick;
        
        // MouseDown
        // Event of _DScannerEvents, DISPID: DISPID_MOUSEDOWN
        //
        // raised through _DScannerEvents_EventProvider
        public virtual extern event _DScannerEvents_MouseDownEventHandler MouseDown;
        
        // MouseMove
        // Event of _DScannerEvents, DISPID: DISPID_MOUSEMOVE
        //
        // raised through _DScannerEvents_EventProvider
        public virtual extern event _DScannerEvents_MouseMoveEventHandler MouseMove;
        
        // MouseUp
        // Event of _DScannerEvents, DISPID: DISPID_MOUSEUP
        //
        // raised through _DScannerEvents_EventProvider
        public virtual extern event _DScannerEvents_MouseUpEventHandler MouseUp;
        
        // EndScan
        // Event of _DScannerEvents, DISPID: 1
        //
        // raised through _DScannerEvents_EventProvider
        public virtual extern event _DScannerEvents_EndScanEventHandler EndScan;
        
        // OCRRecognized
        // Event of _DScannerEvents, DISPID: 2
        //
        // raised through _DScannerEvents_EventProvider
        public virtual extern event _DScannerEvents_OCRRecognizedEventHandler OCRRecognized;
    }
}
