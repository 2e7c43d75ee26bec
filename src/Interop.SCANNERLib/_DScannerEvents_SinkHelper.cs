/*
 * Receives the control's _DScannerEvents callbacks and passes each one to the delegate in its
 * matching m_ field. The event provider can then attach .NET handlers to the COM event source by
 * setting those fields. ClassInterfaceType.None means COM sees only the implemented
 * _DScannerEvents interface and no class interface generated from this type. The fields are
 * internal, so only code in the same assembly can set them.
 */
namespace SCANNERLib {
    
    
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DScannerEvents_SinkHelper : _DScannerEvents {
        
        internal _DScannerEvents_ClickEventHandler m_ClickDelegate;
        
        internal _DScannerEvents_DblClickEventHandler m_DblClickDelegate;
        
        internal _DScannerEvents_MouseDownEventHandler m_MouseDownDelegate;
        
        internal _DScannerEvents_MouseMoveEventHandler m_MouseMoveDelegate;
        
        internal _DScannerEvents_MouseUpEventHandler m_MouseUpDelegate;
        
        internal _DScannerEvents_EndScanEventHandler m_EndScanDelegate;
        
        internal _DScannerEvents_OCRRecognizedEventHandler m_OCRRecognizedDelegate;
        
        internal int m_dwCookie;
        
        public void Click() {
            // The ?. operator skips the call when no handler is attached, so an event with no
            // subscriber does nothing instead of throwing a NullReferenceException.
            this.m_ClickDelegate?.Invoke();
        }
        
        public void DblClick() {
            this.m_DblClickDelegate?.Invoke();
        }
        
        public void MouseDown(short Button, short Shift, int x, int y) {
            // Button, shift and coordinates are passed through unchanged, in the same order the
            // control supplies them.
            this.m_MouseDownDelegate?.Invoke(Button, Shift, x, y);
        }
        
        public void MouseMove(short Button, short Shift, int x, int y) {
            this.m_MouseMoveDelegate?.Invoke(Button, Shift, x, y);
        }
        
        public void MouseUp(short Button, short Shift, int x, int y) {
            this.m_MouseUpDelegate?.Invoke(Button, Shift, x, y);
        }
        
        public void EndScan() {
            this.m_EndScanDelegate?.Invoke();
        }
        
        public void OCRRecognized(bool bSuccess) {
            // The success flag reaches the handler as given.
            this.m_OCRRecognizedDelegate?.Invoke(bSuccess);
        }
    }
}
