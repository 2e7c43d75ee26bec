/*
 * Exposes the seven _DScannerEvents events as .NET events by advising sinks on a COM connection
 * point found through the object handed to the constructor. Each added handler gets its own
 * _DScannerEvents_SinkHelper that carries only that handler. Each helper is advised separately and
 * kept in a list with its cookie. The connection point is looked up on the first add, and it is
 * released with the list when the last sink is removed or on Dispose. A later add looks it up
 * again. Add, Remove and Dispose all lock on the instance, so the connection point and the list
 * change together.
 */
namespace SCANNERLib {
    
    
    internal sealed class _DScannerEvents_EventProvider : _DScannerEvents_Event, System.IDisposable {
        
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null before the first handler is added and again after the last is removed or Dispose;
        /// Remove and Dispose read null as no live connection.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Sinks in the order they were advised, created with the connection point and dropped with
        /// it in ReleaseConnectionPoint.
        /// </summary>
        private System.Collections.Generic.List<_DScannerEvents_SinkHelper> m_aEventSinkHelpers;
        
        public _DScannerEvents_EventProvider(object pointContainer) {
            // The cast throws InvalidCastException here at construction, not at the first
            // subscription, when the object is no connection point container.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)pointContainer;
        }
        
        /// <summary>
        /// Each accessor passes Add a lambda that stores the handler in one event's field.
        /// Subscribing the same delegate twice advises two sinks, and each remove unadvises only
        /// the first of them in list order.
        /// </summary>
        public event _DScannerEvents_ClickEventHandler Click {
            add { this.Add(helper => helper.m_ClickDelegate = value); }
            remove { this.Remove(value, helper => helper.m_ClickDelegate); }
        }
        
        public event _DScannerEvents_DblClickEventHandler DblClick {
            add { this.Add(helper => helper.m_DblClickDelegate = value); }
            remove { this.Remove(value, helper => helper.m_DblClickDelegate); }
        }
        
        public event _DScannerEvents_MouseDownEventHandler MouseDown {
            add { this.Add(helper => helper.m_MouseDownDelegate = value); }
            remove { this.Remove(value, helper => helper.m_MouseDownDelegate); }
        }
        
        public event _DScannerEvents_MouseMoveEventHandler MouseMove {
            add { this.Add(helper => helper.m_MouseMoveDelegate = value); }
            remove { this.Remove(value, helper => helper.m_MouseMoveDelegate); }
        }
        
        public event _DScannerEvents_MouseUpEventHandler MouseUp {
            add { this.Add(helper => helper.m_MouseUpDelegate = value); }
            remove { this.Remove(value, helper => helper.m_MouseUpDelegate); }
        }
        
        public event _DScannerEvents_EndScanEventHandler EndScan {
            add { this.Add(helper => helper.m_EndScanDelegate = value); }
            remove { this.Remove(value, helper => helper.m_EndScanDelegate); }
        }
        
        public event _DScannerEvents_OCRRecognizedEventHandler OCRRecognized {
            add { this.Add(helper => helper.m_OCRRecognizedDelegate = value); }
            remove { this.Remove(value, helper => helper.m_OCRRecognizedDelegate); }
        }
        
        // Advises one new sink helper, which setHandler gives its handler; finds the connection point first.
        private void Add(System.Action<_DScannerEvents_SinkHelper> setHandler) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    // The source interface's GUID picks which connection point of the container to
                    // use.
                    System.Guid iid = typeof(_DScannerEvents).GUID;
                    this.m_ConnectionPointContainer.FindConnectionPoint(ref iid, out this.m_ConnectionPoint);
                    this.m_aEventSinkHelpers = new System.Collections.Generic.List<_DScannerEvents_SinkHelper>();
                }
                _DScannerEvents_SinkHelper helper = new _DScannerEvents_SinkHelper();
                // The helper holds its handler before Advise, since the source may call the sink
                // as soon as it is advised.
                setHandler(helper);
                // The cookie is written straight into the helper, where Remove and Dispose read it
                // for Unadvise.
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                this.m_aEventSinkHelpers.Add(helper);
            }
        }
        
        // Unadvises the sink helper whose handler, read by getHandler, is the one given; the last one drops the connection point.
        private void Remove(System.Delegate handler, System.Func<_DScannerEvents_SinkHelper, System.Delegate> getHandler) {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    return;
                }
                // getHandler reads one event's field, so helpers for other events give null and
                // fail the == true test. Equals matches any delegate equal to the subscribed one,
                // not only the same instance.
                int index = this.m_aEventSinkHelpers.FindIndex(helper => getHandler(helper)?.Equals(handler) == true);
                // Removing a handler that was never added does nothing.
                if (index < 0) {
                    return;
                }
                this.m_ConnectionPoint.Unadvise(this.m_aEventSinkHelpers[index].m_dwCookie);
                this.m_aEventSinkHelpers.RemoveAt(index);
                // Once no sink is left the connection point is dropped, so the next Add calls
                // FindConnectionPoint again.
                if (this.m_aEventSinkHelpers.Count == 0) {
                    this.ReleaseConnectionPoint();
                }
            }
        }
        
        private void ReleaseConnectionPoint() {
            // Only a runtime callable wrapper has a COM reference to release; a managed connection
            // point is just dropped.
            if (System.Runtime.InteropServices.Marshal.IsComObject(this.m_ConnectionPoint)) {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
            }
            this.m_ConnectionPoint = null;
            this.m_aEventSinkHelpers = null;
        }
        
        public void Dispose() {
            lock (this) {
                if (this.m_ConnectionPoint == null) {
                    return;
                }
                // Sinks are unadvised without leaving the list, which ReleaseConnectionPoint then
                // drops whole; adding a handler after Dispose reconnects.
                foreach (_DScannerEvents_SinkHelper helper in this.m_aEventSinkHelpers) {
                    this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                }
                this.ReleaseConnectionPoint();
            }
        }
    }
}
