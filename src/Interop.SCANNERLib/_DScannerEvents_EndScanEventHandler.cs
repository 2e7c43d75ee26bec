/*
 * Handler shape for the no-argument EndScan callback of _DScannerEvents.
 */
namespace SCANNERLib {
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _DScannerEvents_EndScanEventHandler();
}
