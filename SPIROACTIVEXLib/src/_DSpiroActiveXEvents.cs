/*
 * Describes the events the COM control fires back to its host as a dispatch source interface, and
 * declares one parameterless delegate per event for managed handlers. The control raises each
 * event through IDispatch by its DispId, so the ids, not the method names, tie a firing to its
 * handler. Every event carries no arguments, so a handler learns only that the event occurred.
 */
namespace SPIROACTIVEXLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    // Summary:
    //     The _DSpiroActiveXEvents interface defines the events that you can trap in your
    //     application.
    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("A2E5E624-1A05-11D2-B861-68E905C10000"), ComImport]
    public interface _DSpiroActiveXEvents
    {
        /// <summary>
        /// -600 is the stock COM DISPID_CLICK, so a standard click arrives here, while the
        /// control's own events use ids 1 to 6.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-600)]
        void Click();
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SpiroReportReady();
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CalReportReady();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RequestSensorCalibration();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SpiroConfigChanged();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CommonConfigChanged();
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SpiroEnding();
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what COM sees. Each one has the same
    /// empty signature as its matching event method, giving seven delegates for the seven events.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSpiroActiveXEvents_CalReportReadyEventHandler();

    [ComVisible(false)]
    public delegate void _DSpiroActiveXEvents_ClickEventHandler();

    [ComVisible(false)]
    public delegate void _DSpiroActiveXEvents_CommonConfigChangedEventHandler();

    [ComVisible(false)]
    public delegate void _DSpiroActiveXEvents_RequestSensorCalibrationEventHandler();

    [ComVisible(false)]
    public delegate void _DSpiroActiveXEvents_SpiroConfigChangedEventHandler();

    [ComVisible(false)]
    public delegate void _DSpiroActiveXEvents_SpiroEndingEventHandler();

    [ComVisible(false)]
    public delegate void _DSpiroActiveXEvents_SpiroReportReadyEventHandler();
}
