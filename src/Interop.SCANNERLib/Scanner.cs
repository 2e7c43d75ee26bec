/*
 * Combines the _DScanner calls and the events in one interface; new Scanner() creates ScannerClass
 * through the CoClass attribute.
 */
namespace SCANNERLib {
    
    
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("280E4435-54EE-402D-B86C-ED3AC662AD0D")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(ScannerClass))]
    public interface Scanner : _DScanner, _DScannerEvents_Event {
    }
}
