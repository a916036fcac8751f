// tlbimp's coclass interface ERCActiveX and event interface _DERCActiveXEvents_Event of the ERCACTIVEXLib type library,
// lost from this folder; written from the ERCActiveXClass, _DERCActiveX and _DERCActiveXEvents declarations beside them.
namespace ERCACTIVEXLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("59B2DCC4-A38F-11D1-9D2E-444553540000"), CoClass(typeof(ERCActiveXClass))]
    public interface ERCActiveX : _DERCActiveX, _DERCActiveXEvents_Event
    {
    }

    [ComVisible(false), ComEventInterface(typeof(_DERCActiveXEvents), typeof(_DERCActiveXEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DERCActiveXEvents_Event
    {
        event _DERCActiveXEvents_ClickEventHandler Click;
        event _DERCActiveXEvents_ReportDataChangedEventHandler ReportDataChanged;
        event _DERCActiveXEvents_ReviewEndingEventHandler ReviewEnding;
        event _DERCActiveXEvents_DoSpiroPostEventHandler DoSpiroPost;
        event _DERCActiveXEvents_ReturnToSpiroTestEventHandler ReturnToSpiroTest;
        event _DERCActiveXEvents_RequestSerialCompareEventHandler RequestSerialCompare;
        event _DERCActiveXEvents_RequestSpiroTrendingEventHandler RequestSpiroTrending;
        event _DERCActiveXEvents_SpiroConfigChangedEventHandler SpiroConfigChanged;
        event _DERCActiveXEvents_CommonConfigChangedEventHandler CommonConfigChanged;
    }
}
