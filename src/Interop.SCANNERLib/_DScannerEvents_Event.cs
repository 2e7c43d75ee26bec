/*
 * Exposes the control's _DScannerEvents callbacks as .NET events: the ComEventInterface attribute
 * routes each handler add and remove to _DScannerEvents_EventProvider. ComVisible(false) keeps
 * this interface out of what COM sees, so it is for .NET callers only.
 */
namespace SCANNERLib {
    
    
    [System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_DScannerEvents), typeof(_DScannerEvents_EventProvider))]
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _DScannerEvents_Event {
        
        event _DScannerEvents_ClickEventHandler Click;
        
        event _DScannerEvents_DblClickEventHandler DblClick;
        
        event _DScannerEvents_MouseDownEventHandler MouseDown;
        
        event _DScannerEvents_MouseMoveEventHandler MouseMove;
        
        event _DScannerEvents_MouseUpEventHandler MouseUp;
        
        event _DScannerEvents_EndScanEventHandler EndScan;
        
        event _DScannerEvents_OCRRecognizedEventHandler OCRRecognized;
    }
}
