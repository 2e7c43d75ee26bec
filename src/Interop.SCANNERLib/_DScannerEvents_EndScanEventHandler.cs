namespace SCANNERLib {
    
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate void _DScannerEvents_EndScanEventHandler();
}
