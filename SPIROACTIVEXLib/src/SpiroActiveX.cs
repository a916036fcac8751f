// tlbimp's coclass interface SpiroActiveX and event interface _DSpiroActiveXEvents_Event of the SPIROACTIVEXLib type library,
// lost from this folder; written from the SpiroActiveXClass, _DSpiroActiveX and _DSpiroActiveXEvents declarations beside them.
namespace SPIROACTIVEXLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("A2E5E623-1A05-11D2-B861-68E905C10000"), CoClass(typeof(SpiroActiveXClass))]
    public interface SpiroActiveX : _DSpiroActiveX, _DSpiroActiveXEvents_Event
    {
    }

    [ComVisible(false), ComEventInterface(typeof(_DSpiroActiveXEvents), typeof(_DSpiroActiveXEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DSpiroActiveXEvents_Event
    {
        event _DSpiroActiveXEvents_ClickEventHandler Click;
        event _DSpiroActiveXEvents_SpiroReportReadyEventHandler SpiroReportReady;
        event _DSpiroActiveXEvents_CalReportReadyEventHandler CalReportReady;
        event _DSpiroActiveXEvents_RequestSensorCalibrationEventHandler RequestSensorCalibration;
        event _DSpiroActiveXEvents_SpiroConfigChangedEventHandler SpiroConfigChanged;
        event _DSpiroActiveXEvents_CommonConfigChangedEventHandler CommonConfigChanged;
        event _DSpiroActiveXEvents_SpiroEndingEventHandler SpiroEnding;
    }
}
