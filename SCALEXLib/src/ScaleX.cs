// tlbimp's coclass interface ScaleX and event interface _DScaleXEvents_Event of the SCALEXLib type library,
// lost from this folder; written from the ScaleXClass, _DScaleX and _DScaleXEvents declarations beside them.
namespace SCALEXLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("DAC97CC8-98F4-47D9-A38F-D9BAD3DA0498"), CoClass(typeof(ScaleXClass))]
    public interface ScaleX : _DScaleX, _DScaleXEvents_Event
    {
    }

    [ComVisible(false), ComEventInterface(typeof(_DScaleXEvents), typeof(_DScaleXEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DScaleXEvents_Event
    {
        event _DScaleXEvents_WeightReadyEventHandler WeightReady;
        event _DScaleXEvents_ScaleXSettingsChangedEventHandler ScaleXSettingsChanged;
    }
}
