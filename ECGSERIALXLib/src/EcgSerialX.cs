// tlbimp's coclass interface EcgSerialX and event interface _DEcgSerialXEvents_Event of the ECGSERIALXLib type library,
// lost from this folder; written from the EcgSerialXClass, _DEcgSerialX and _DEcgSerialXEvents declarations beside them.
namespace ECGSERIALXLib
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("09C0B4CA-E19F-4F47-9C10-C755223E3FF3"), CoClass(typeof(EcgSerialXClass))]
    public interface EcgSerialX : _DEcgSerialX, _DEcgSerialXEvents_Event
    {
    }

    [ComVisible(false), ComEventInterface(typeof(_DEcgSerialXEvents), typeof(_DEcgSerialXEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _DEcgSerialXEvents_Event
    {
        event _DEcgSerialXEvents_ClickEventHandler Click;
        event _DEcgSerialXEvents_EcgConfigChangedEventHandler EcgConfigChanged;
    }
}
