/*
 * Declares managed views of dual COM interfaces so the runtime can call an unmanaged object either
 * through vtable slots or by DispId through IDispatch. Each ...Data interface offers Request,
 * Execute and GetErrorData. It also offers Properties, which returns an ISDKConfig, and GetParams,
 * which returns an ISDKParams for a WASDKParamSetID. The three params interfaces set and get
 * values keyed by WASDKParamID. IDevices, IModules and IRecords fetch single items, by int
 * position or by WASDKObjectID. IDeviceData also reaches the active patient and clinician and the
 * components, modules, records and datum objects. Optional object arguments travel as VARIANTs, so
 * a caller may leave them out.
 */
namespace MelreFen
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must match the interface ID the unmanaged object answers in QueryInterface, or
    /// casting a COM object to this type throws InvalidCastException. FDual lets calls go
    /// early-bound through the vtable, so the declaration order here fixes slot order: inserting or
    /// moving a method shifts every later slot even though the DispId values stay the same.
    /// </summary>
    [ComImport]
    [Guid("709389AD-06F3-44CE-A991-5A80BF94B711"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDeviceData : ISDKData
    {
        /// <summary>
        /// pParamSet is sent as a VARIANT; when a C# caller omits it, Type.Missing is passed and
        /// marshalled as a missing-parameter VARIANT rather than as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Request([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParamSet);
        /// <summary>
        /// The result is typed as ISDKConfig. Casting it to one of the ...Config interfaces in this
        /// namespace is a QueryInterface call and throws InvalidCastException if the object does
        /// not support that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKConfig Properties();
        /// <summary>
        /// id selects which parameter set comes back. The Set and Get members declared in this
        /// namespace are on IErrorDataParams, IModuleIndexerParams and IRecordIndexerParams, which
        /// derive from the ISDKParams type returned here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKParams GetParams([In] WASDKParamSetID id);
        /// <summary>
        /// commandID picks the operation, and the enum is marshalled as its underlying integer.
        /// pParams is an optional VARIANT, so a params object, a scalar or nothing may be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void Execute([In] WASDKCommandID commandID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
        /// <summary>
        /// None of these methods sets PreserveSig. A failing HRESULT from this or any other call in
        /// the namespace therefore reaches .NET as a thrown exception, usually COMException, never
        /// as a return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAErrorData GetErrorData([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
        /// <summary>
        /// DispIds 7 to 12 are declared after 21 to 25. Late-bound callers go only by DispId, while
        /// early-bound callers go by position, so both the numbers and this order must be kept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAPatientData ActivePatient();
        /// <summary>
        /// Each returned interface pointer is wrapped in a runtime callable wrapper that holds a
        /// COM reference until it is collected or released with Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAClinicianData ActiveClinician();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAComponents GetComponents();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAModules GetModules();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WARecords GetRecords();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WADatum GetDatum();
    }

    /// <summary>
    /// Item has DispId 2 and takes a plain int position, unlike IModules and IRecords, which key
    /// their items by WASDKObjectID.
    /// </summary>
    [ComImport]
    [Guid("D45A2074-C1E9-4D66-B1E4-D4C766074E5C"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IDevices
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WADeviceData Item([In] int index);
    }

    /// <summary>
    /// Set and Get use DispIds 20 and 21, the same numbers as in IModuleIndexerParams and
    /// IRecordIndexerParams. Late-bound code can treat the three alike, but early-bound code needs
    /// the exact interface.
    /// </summary>
    [ComImport]
    [Guid("8B3096C6-6D05-4890-A73A-AE947F81D414"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IErrorDataParams : ISDKParams
    {
        /// <summary>
        /// newVal is marshalled as a VARIANT, so a boxed int, double, bool or string can be passed.
        /// The unmanaged object decides which VARIANT types it accepts for a given id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void Set([In] WASDKParamID id, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
        /// <summary>
        /// The VARIANT that comes back is converted to a .NET object, for example VT_I4 to int and
        /// VT_BSTR to string, so callers cast the result to the type they expect for id.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get([In] WASDKParamID id);
    }

    /// <summary>
    /// Every config interface here has Read at DispId 21 and Execute at DispId 22, the numbers the
    /// data interfaces use for Request and Properties. A DispId therefore means different members
    /// depending on the interface it is invoked on.
    /// </summary>
    [ComImport]
    [Guid("A112D85F-02E4-4061-B21A-104D464DB251"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IHeightConfig : ISDKConfig
    {
        /// <summary>
        /// The optional parameter set is passed exactly as in Request on the data interfaces, and
        /// is omitted as Type.Missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Read([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParamSet);
        /// <summary>
        /// Execute is DispId 22 here but DispId 24 on the data interfaces, so a late-bound caller
        /// must use the number for the interface it holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void Execute([In] WASDKCommandID commandID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// IHeightData has the same five members and DispIds as the first five of IDeviceData, but a
    /// separate Guid. Moving from one to the other is its own QueryInterface and succeeds only if
    /// the object supports this Guid.
    /// </summary>
    [ComImport]
    [Guid("C6970441-6318-4FA2-8CAA-6B86917BBB40"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IHeightData : ISDKData
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Request([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParamSet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKConfig Properties();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKParams GetParams([In] WASDKParamSetID id);
        /// <summary>
        /// A failed command surfaces as an exception. GetErrorData is the member that returns a
        /// WAErrorData for the object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void Execute([In] WASDKCommandID commandID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAErrorData GetErrorData([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// IModuleConfig has the same Read and Execute shape as IHeightConfig and differs only in the
    /// interface ID it is reached by.
    /// </summary>
    [ComImport]
    [Guid("8DA21CE6-3589-4AC9-AD2B-C393F2352ABB"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IModuleConfig : ISDKConfig
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Read([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParamSet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void Execute([In] WASDKCommandID commandID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// IModuleData keeps the five-member data layout, with the same DispIds and vtable order as the
    /// other ...Data interfaces.
    /// </summary>
    [ComImport]
    [Guid("D6CD438A-8863-4E52-BAE2-06437E56822B"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IModuleData : ISDKData
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Request([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParamSet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKConfig Properties();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKParams GetParams([In] WASDKParamSetID id);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void Execute([In] WASDKCommandID commandID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAErrorData GetErrorData([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// IModuleIndexerParams has the same Set and Get layout as IErrorDataParams, reached by its own
    /// Guid.
    /// </summary>
    [ComImport]
    [Guid("50ED434B-3E05-48E4-AD14-4A636F710348"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IModuleIndexerParams : ISDKParams
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void Set([In] WASDKParamID id, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get([In] WASDKParamID id);
    }

    /// <summary>
    /// IModules exposes only Item, so nothing here gives a count or an enumerator over its entries.
    /// </summary>
    [ComImport]
    [Guid("84F29C32-3366-4A50-9D34-A3910C510C1A"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IModules
    {
        /// <summary>
        /// id is a WASDKObjectID enum value marshalled as its underlying integer, not a position in
        /// the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAModuleData Item([In] WASDKObjectID id);
    }

    /// <summary>
    /// INIBPConfig follows the common config layout: Read at 21, Execute at 22.
    /// </summary>
    [ComImport]
    [Guid("98C02F70-9EFD-4719-819E-54AAC5484D5E"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface INIBPConfig : ISDKConfig
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Read([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParamSet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void Execute([In] WASDKCommandID commandID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// INIBPData follows the common data layout, DispIds 21 to 25 in declaration order.
    /// </summary>
    [ComImport]
    [Guid("42511108-2F1B-48A4-ABAC-18A725F2F7FA"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface INIBPData : ISDKData
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Request([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParamSet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKConfig Properties();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKParams GetParams([In] WASDKParamSetID id);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void Execute([In] WASDKCommandID commandID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAErrorData GetErrorData([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// IPainConfig follows the common config layout; only the Guid sets it apart.
    /// </summary>
    [ComImport]
    [Guid("AB33AF75-5065-4084-9343-A1E761CA713F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPainConfig : ISDKConfig
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Read([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParamSet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void Execute([In] WASDKCommandID commandID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// IPainData follows the common data layout; only the Guid sets it apart.
    /// </summary>
    [ComImport]
    [Guid("FD38C42E-9655-42E2-A8F3-4726F990EF75"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPainData : ISDKData
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Request([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParamSet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKConfig Properties();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKParams GetParams([In] WASDKParamSetID id);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void Execute([In] WASDKCommandID commandID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAErrorData GetErrorData([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// IPatientConfig follows the common config layout: Read at 21, Execute at 22.
    /// </summary>
    [ComImport]
    [Guid("6B727540-4CBC-4CC0-B66A-654F4DCB2261"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPatientConfig : ISDKConfig
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Read([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParamSet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void Execute([In] WASDKCommandID commandID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// IPatientData follows the common data layout. IDeviceData.ActivePatient returns WAPatientData
    /// rather than this interface type.
    /// </summary>
    [ComImport]
    [Guid("D263EC4E-FD05-46A9-8B33-2E36EBBFF0F2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IPatientData : ISDKData
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Request([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParamSet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKConfig Properties();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKParams GetParams([In] WASDKParamSetID id);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void Execute([In] WASDKCommandID commandID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAErrorData GetErrorData([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// IRecordConfig follows the common config layout: Read at 21, Execute at 22.
    /// </summary>
    [ComImport]
    [Guid("AD6DB71F-9B84-414E-A882-8E37E951CFDD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRecordConfig : ISDKConfig
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Read([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParamSet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        void Execute([In] WASDKCommandID commandID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// IRecordData follows the common data layout, DispIds 21 to 25 in declaration order.
    /// </summary>
    [ComImport]
    [Guid("5E3B06AD-E432-469F-A2DA-8BFDC2FE5014"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRecordData : ISDKData
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        void Request([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParamSet);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKConfig Properties();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKParams GetParams([In] WASDKParamSetID id);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        void Execute([In] WASDKCommandID commandID, [In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(25)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAErrorData GetErrorData([In, Optional, MarshalAs(UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// IRecordIndexerParams has the same Set and Get layout as the other two params interfaces,
    /// reached by its own Guid.
    /// </summary>
    [ComImport]
    [Guid("B22D165B-1508-4B01-8D7B-08B7F2F0EA3F"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRecordIndexerParams : ISDKParams
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(20)]
        void Set([In] WASDKParamID id, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(21)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get([In] WASDKParamID id);
    }

    /// <summary>
    /// IRecords, like IModules, exposes only an Item lookup keyed by object ID.
    /// </summary>
    [ComImport]
    [Guid("20873D1A-6D3D-44FE-8250-6FB14AB065C2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IRecords
    {
        /// <summary>
        /// id is marshalled as the integer value of the WASDKObjectID enum. The result is wrapped
        /// as a WARecordData runtime callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WARecordData Item([In] WASDKObjectID id);
    }
}
