/*
 * Declares the managed COM interop view of an ActiveX control whose dispatch methods add ECG
 * reports from a file path or an in-memory value, clear them, print or display a serial report,
 * choose a printer, load or save configuration files and return a version string. Managed calls go
 * through EcgSerialXClass or the _DEcgSerialX interface, and each is bound by DispId through
 * IDispatch, so the DispId numbers, not member order, must match the control. Events run the other
 * way: the control calls Click or EcgConfigChanged on a _DEcgSerialXEvents sink, and
 * _DEcgSerialXEvents_SinkHelper forwards each call to a stored delegate. No method here has a
 * managed body, so the runtime carries out every call.
 */
namespace ECGSERIALXLib
{
    /// <summary>
    /// Outgoing (source) interface that the control calls to raise events; TypeLibType 4096 is
    /// TypeLibTypeFlags.FDispatchable and InterfaceType 2 is ComInterfaceType.InterfaceIsIDispatch,
    /// so calls arrive through IDispatch::Invoke by DispId.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType((System.Int16)4096)]
    [global::System.Runtime.InteropServices.Guid("08C3C0C8-2733-4E9E-B0AC-37E55C3A45A7")]
    [global::System.Runtime.InteropServices.InterfaceType((System.Int16)2)]
    public interface _DEcgSerialXEvents
    {
        /// <summary>
        /// DispId -600 is the standard OLE control click identifier, so the control raises this
        /// through the stock click id rather than a custom number.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-600)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void Click();
        /// <summary>
        /// Custom event id 1 in the event interface; it is a separate id space from DispId 1 on
        /// _DEcgSerialX, so the two never clash.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void EcgConfigChanged();
    }
    /// <summary>
    /// Dispatch-only interface for calling the control; 4112 combines FDispatchable (4096) with
    /// FHidden (16), which keeps it out of browsers while still usable from code.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.TypeLibType((System.Int16)4112)]
    [global::System.Runtime.InteropServices.Guid("09C0B4CA-E19F-4F47-9C10-C755223E3FF3")]
    [global::System.Runtime.InteropServices.InterfaceType((System.Int16)2)]
    public interface _DEcgSerialX
    {
        /// <summary>
        /// The path is marshaled as a COM BSTR; the Int32 result comes straight from the control,
        /// and its meaning is not defined in this code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        System.Int32 AddEcgReportFromFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] System.String FullFileName);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so a managed array
        /// passed here reaches the control as a SAFEARRAY wrapped in that VARIANT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        System.Int32 AddEcgReportFromMemory([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object ReportDataArray);
        /// <summary>
        /// Takes no arguments and returns nothing, so the caller gets no status back from the
        /// control for this call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void ClearReports();
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        System.Int32 PrintEcgSerialReport();
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        System.Int32 DisplayEcgSerialReport();
        /// <summary>
        /// Both configuration paths are sent as separate BSTRs in the order common configuration
        /// first, ECG configuration second; swapping the arguments would hand the control the wrong
        /// files.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        System.Int32 SetConfigFromFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] System.String pstrCommonConfig, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] System.String pstrEcgConfig);
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        System.Int32 SetPrinter([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] System.String PrinterName);
        /// <summary>
        /// The return value is marshaled from a BSTR into a managed string, so callers receive a
        /// normal System.String.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(8)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        System.String GetVersion();
        /// <summary>
        /// The permission is sent as a plain Int32 with no status returned; which values the
        /// control accepts is not expressed here.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void SetPrintPermission(System.Int32 AllowPrint);
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        System.Int32 GetEcgConfigToFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] System.String pstrEcgConfigFile);
        /// <summary>
        /// DispId -552 is the standard OLE identifier for showing an About box, so this maps to the
        /// control's stock dialog entry.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(-552)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        void AboutBox();
    }
    /// <summary>
    /// ComVisible(false) keeps these handler types out of COM; they take no parameters because the
    /// matching event methods carry no data.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DEcgSerialXEvents_ClickEventHandler();
    [global::System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _DEcgSerialXEvents_EcgConfigChangedEventHandler();
    /// <summary>
    /// Coclass wrapper whose Guid is the class id used when managed code creates the control with
    /// new; ClassInterface 0 is ClassInterfaceType.None, TypeLibType 34 is FControl (32) plus
    /// FCanCreate (2), and the ComSourceInterfaces string names the event interface as a
    /// null-separated list ended by a double null.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.ClassInterface((System.Int16)0)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("ECGSERIALXLib._DEcgSerialXEvents\0\0")]
    [global::System.Runtime.InteropServices.Guid("17F1C9B2-EE84-49F0-AEFD-DDC005AD9A8F")]
    [global::System.Runtime.InteropServices.TypeLibType((System.Int16)34)]
    public class EcgSerialXClass : global::ECGSERIALXLib._DEcgSerialX, global::ECGSERIALXLib.EcgSerialX, global::ECGSERIALXLib._DEcgSerialXEvents_Event
    {
        /// <summary>
        /// Both events are extern, so their add and remove accessors have no managed body and the
        /// runtime handles subscription against the event interface named above.
        /// </summary>
        public virtual extern event _DEcgSerialXEvents_ClickEventHandler Click;
        public virtual extern event _DEcgSerialXEvents_EcgConfigChangedEventHandler EcgConfigChanged;
        /// <summary>
        /// Each extern method repeats the DispId of its _DEcgSerialX counterpart; calling through
        /// the class or the interface reaches the same dispatch member, so any DispId change has to
        /// be made in both places.
        /// </summary>
        [global::System.Runtime.InteropServices.DispId(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern System.Int32 AddEcgReportFromFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] System.String FullFileName);
        [global::System.Runtime.InteropServices.DispId(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern System.Int32 AddEcgReportFromMemory([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)] System.Object ReportDataArray);
        [global::System.Runtime.InteropServices.DispId(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void ClearReports();
        [global::System.Runtime.InteropServices.DispId(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern System.Int32 PrintEcgSerialReport();
        [global::System.Runtime.InteropServices.DispId(5)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern System.Int32 DisplayEcgSerialReport();
        [global::System.Runtime.InteropServices.DispId(6)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern System.Int32 SetConfigFromFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] System.String pstrCommonConfig, [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] System.String pstrEcgConfig);
        [global::System.Runtime.InteropServices.DispId(7)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern System.Int32 SetPrinter([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] System.String PrinterName);
        [global::System.Runtime.InteropServices.DispId(8)]
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern System.String GetVersion();
        [global::System.Runtime.InteropServices.DispId(9)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void SetPrintPermission(System.Int32 AllowPrint);
        [global::System.Runtime.InteropServices.DispId(10)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern System.Int32 GetEcgConfigToFile([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] System.String pstrEcgConfigFile);
        [global::System.Runtime.InteropServices.DispId(-552)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall | global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig, MethodCodeType = global::System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        public virtual extern void AboutBox();
    }
    /// <summary>
    /// Sink object handed to the control so it can call back into managed code; TypeLibType 16 is
    /// FHidden, and ClassInterfaceType.None means COM sees only the implemented _DEcgSerialXEvents
    /// interface and no class interface.
    /// </summary>
    [global::System.Runtime.InteropServices.TypeLibType((System.Int16)16)]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _DEcgSerialXEvents_SinkHelper : global::ECGSERIALXLib._DEcgSerialXEvents
    {
        /// <summary>
        /// Holds the connection cookie for this sink; it starts at 0 and is assigned by whatever
        /// code connects the sink.
        /// </summary>
        public System.Int32 m_dwCookie;
        /// <summary>
        /// One delegate field per event method; each may hold a multicast delegate, and null means
        /// no handler is attached.
        /// </summary>
        public _DEcgSerialXEvents_ClickEventHandler m_ClickDelegate;
        public _DEcgSerialXEvents_EcgConfigChangedEventHandler m_EcgConfigChangedDelegate;
        /// <summary>
        /// Called by the control for the click event; with no delegate set the call simply returns,
        /// so an unsubscribed event never throws here.
        /// </summary>
        public void Click()
        {
            if (m_ClickDelegate != null)
                m_ClickDelegate.Invoke();
        }

        /// <summary>
        /// Same forwarding pattern for the configuration-changed event; a handler that throws
        /// propagates back into the control's call.
        /// </summary>
        public void EcgConfigChanged()
        {
            if (m_EcgConfigChangedDelegate != null)
                m_EcgConfigChangedDelegate.Invoke();
        }

        /// <summary>
        /// Internal, so only code in this assembly can create sinks; the constructor starts every
        /// sink unconnected, with a zero cookie and no handlers.
        /// </summary>
        internal _DEcgSerialXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_EcgConfigChangedDelegate = null;
        }
    }
}
