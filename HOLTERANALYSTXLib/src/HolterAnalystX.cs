// tlbimp's coclass interface HolterAnalystX and event interface _DHolterAnalystXEvents_Event of the HOLTERANALYSTXLib type library,
// lost from this folder; written from the HolterAnalystXClass, _DHolterAnalystX and _DHolterAnalystXEvents declarations beside them.
namespace HOLTERANALYSTXLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("2EC91963-62DD-11D3-94B4-00105A090E08"), CoClass(typeof(HolterAnalystXClass))]
    public interface HolterAnalystX : _DHolterAnalystX, _DHolterAnalystXEvents_Event
    {
    }

    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DHolterAnalystXEvents_Event
    {
        event _DHolterAnalystXEvents_ClickEventHandler Click;
        event _DHolterAnalystXEvents_HolterReportReadyEventHandler HolterReportReady;
        event _DHolterAnalystXEvents_HolterReportChangedEventHandler HolterReportChanged;
        event _DHolterAnalystXEvents_HolterAnalystEndingEventHandler HolterAnalystEnding;
    }
}
