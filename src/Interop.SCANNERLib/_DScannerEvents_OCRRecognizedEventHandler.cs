/*
 * Handler shape for OCRRecognized, taking its single success flag.
 */
namespace SCANNERLib {
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DScannerEvents_OCRRecognizedEventHandler([System.Runtime.InteropServices.InAttribute()] bool bSuccess);
}
