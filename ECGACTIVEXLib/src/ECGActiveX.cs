// tlbimp's coclass interface ECGActiveX and event interface _DECGActiveXEvents_Event of the ECGACTIVEXLib type library,
// lost from this folder; written from the ECGActiveXClass, _DECGActiveX and _DECGActiveXEvents declarations beside them.
namespace ECGACTIVEXLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("4CE132A4-89E8-11D1-9D2E-444553540000"), CoClass(typeof(ECGActiveXClass))]
    public interface ECGActiveX : _DECGActiveX, _DECGActiveXEvents_Event
    {
    }

    [ComVisible(false), ComEventInterface(typeof(_DECGActiveXEvents), typeof(_DECGActiveXEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DECGActiveXEvents_Event
    {
        event _DECGActiveXEvents_ClickEventHandler Click;
        event _DECGActiveXEvents_ECGReportReadyEventHandler ECGReportReady;
        event _DECGActiveXEvents_RRReportReadyEventHandler RRReportReady;
        event _DECGActiveXEvents_ECGEndingEventHandler ECGEnding;
    }
}
