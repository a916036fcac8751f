/*
 * Declares COM interop classes through which managed code creates and calls objects of an external
 * SDK, plus the enumerations passed to them. Each class is a ComImport shell whose Guid is the
 * CLSID used when it is constructed, and the runtime forwards each extern member to the matching
 * method of the interfaces the class lists. Config classes expose Read and Execute, Data classes
 * expose Request, Properties, GetParams, Execute and GetErrorData, and WAModulesClass and
 * WARecordsClass return Data interfaces by WASDKObjectID. WASDKParamID reuses 0, 1 and 2 across
 * its groups, so ModuleIndexerSpeciesParam and RecordIndexerSpeciesParam both send 0.
 */
namespace MelreFen {
    
    
    /// <summary>
    /// ComImport with this Guid makes new WAModuleConfigClass() ask COM to create the class
    /// registered under that CLSID; if nothing is registered under it, construction throws a
    /// COMException instead of returning an object. ClassInterfaceType.None means no class
    /// interface is generated, so members are reached through the listed interfaces, and FHidden
    /// only marks the type as hidden from type library browsers. The Guid must match the registered
    /// CLSID exactly, character for character in value.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("4739A695-0456-4F08-B665-5C4D8A670C8A")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class WAModuleConfigClass : IModuleConfig, WAModuleConfig {
        
        /// <summary>
        /// There is no managed body: extern with InternalCall lets the runtime route the call to
        /// the COM object's Read. pParamSet travels as a VARIANT; because it is Optional, a C#
        /// caller may leave it out and the compiler passes Type.Missing, which arrives as a
        /// parameter-not-found VARIANT, whereas passing null sends an empty VARIANT. DispId 21 is
        /// the number IDispatch callers use for Read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Read([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// The command id is marshaled as its underlying 32-bit integer; WASDKCommandID names only
        /// 3 (WA_SessionEraseAllCommandID) and 4 (WA_DeviceResetDeviceCommandID), but C# accepts
        /// any int cast to the enum and passes it on unchanged. A failure HRESULT from the object
        /// is thrown as an exception, since the member is not marked PreserveSig.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void Execute([System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// Same attribute pattern as WAModuleConfigClass under its own CLSID, but it carries the larger
    /// Data member set with DispIds 21 to 25. WAModulesClass.Item also hands out module data, typed
    /// as the WAModuleData interface rather than this class.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("CE25452F-7A71-4A7D-A080-A15D7519C13E")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class WAModuleDataClass : IModuleData, WAModuleData {
        
        /// <summary>
        /// Request sits at DispId 21, the slot Read holds on the Config classes; an omitted
        /// pParamSet goes as Type.Missing, not as null, so the object can tell the two apart.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Request([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime callable wrapper; a null pointer
        /// from the object becomes a null reference, so the result must be checked before members
        /// are called on it. No arguments are taken.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern ISDKConfig Properties();
        
        /// <summary>
        /// WASDKParamSetID names six sets numbered 1 to 6, for example WA_ModuleIndexerParamsID =
        /// 3; the id is sent as that integer. The returned ISDKParams wrapper keeps the underlying
        /// COM object alive until it is released with Marshal.ReleaseComObject or collected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern ISDKParams GetParams([System.Runtime.InteropServices.InAttribute()] WASDKParamSetID id);
        
        /// <summary>
        /// Execute is DispId 24 on every Data class but 22 on every Config class, because
        /// Properties and GetParams occupy 22 and 23 here; a late-bound caller that used 22 on a
        /// Data object would reach Properties instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void Execute([System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
        
        /// <summary>
        /// Returns the error state as a WAErrorData interface wrapper, or null if the object hands
        /// back a null pointer. pParams is an optional VARIANT like the others; leaving it out
        /// sends Type.Missing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern WAErrorData GetErrorData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// Holds values keyed by WASDKParamID, with Set at DispId 20 and Get at DispId 21. Because
    /// several WASDKParamID names share a value, the name chosen in C# makes no difference at
    /// runtime: ModuleIndexerSpeciesParam, ErrorDataClassIDParam and SessionMemorySpeciesParam all
    /// compile to 0.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("9E0600C9-8794-45A5-8C7F-2EFCA8BD9D41")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class WAModuleIndexerParamsClass : IModuleIndexerParams, WAModuleIndexerParams {
        
        /// <summary>
        /// newVal is converted to a VARIANT by the standard marshaler, so an int goes as VT_I4, a
        /// string as VT_BSTR, a bool as VT_BOOL and a double as VT_R8; null goes as an empty
        /// VARIANT. The parameter is not Optional, so C# requires an argument on every call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void Set([System.Runtime.InteropServices.InAttribute()] WASDKParamID id, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// The VARIANT the object returns is converted back to a managed object, so the caller must
        /// cast or unbox it, and an empty VARIANT becomes null. Get(ModuleIndexerSpeciesParam) and
        /// Get(DeviceCommandSpeciesParam) send the same id, 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern object Get([System.Runtime.InteropServices.InAttribute()] WASDKParamID id);
    }

    /// <summary>
    /// Exposes one lookup, Item, over module data objects; constructing it creates the COM object
    /// registered under this CLSID and fails with a COMException when that class is not registered.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("52847796-6BE3-4505-A083-34F204C5EE46")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class WAModulesClass : IModules, WAModules {
        
        /// <summary>
        /// The id is sent as its integer, for example WA_ModuleDataID = 12 or WA_ModuleConfigID =
        /// 13; WASDKObjectID defines 37 values from 1 to 37. The result is typed WAModuleData for
        /// any id, so what an unrelated id yields is decided by the COM object, and a null pointer
        /// comes back as null. DispId 2 differs from the 20s used by the other classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern WAModuleData Item([System.Runtime.InteropServices.InAttribute()] WASDKObjectID id);
    }

    /// <summary>
    /// Config member set (Read at 21, Execute at 22) under its own CLSID; exchanging two of these
    /// Guids would still compile but would create the wrong COM class at runtime.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("CD41E394-C909-4E5A-818E-900DA3D7DFC4")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class WANIBPConfigClass : INIBPConfig, WANIBPConfig {
        
        /// <summary>
        /// Same optional VARIANT parameter set as WAModuleConfigClass.Read and the same DispId 21;
        /// a COM object passed here is marshaled as VT_DISPATCH when it supports IDispatch and as
        /// VT_UNKNOWN otherwise.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Read([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// Only ids 3 and 4 have names in WASDKCommandID; any exception raised here carries the
        /// HRESULT the COM object returned, available through the exception's HResult property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void Execute([System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// Member signatures and DispIds match WAModuleDataClass one for one; only the CLSID and the
    /// implemented interfaces differ.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("6AFCEC12-50C4-4960-AAC2-DE55549F1707")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class WANIBPDataClass : INIBPData, WANIBPData {
        
        /// <summary>
        /// pParamSet may be omitted, passed as null, or given an object; these three cases reach
        /// the COM method as a parameter-not-found VARIANT, an empty VARIANT and a converted value
        /// respectively.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Request([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// The class has no fields, so nothing is cached: every call crosses into COM, and the
        /// runtime reuses an existing wrapper only when the object hands back a COM identity it has
        /// already wrapped.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern ISDKConfig Properties();
        
        /// <summary>
        /// WASDKParamSetID starts at 1, so default(WASDKParamSetID), which is 0, names no set and
        /// is still sent as 0 without any managed check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern ISDKParams GetParams([System.Runtime.InteropServices.InAttribute()] WASDKParamSetID id);
        
        /// <summary>
        /// DispId 24, as on the other Data classes; IDispatch callers locate the method by this
        /// number, not by its name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void Execute([System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
        
        /// <summary>
        /// The WAErrorData result is a COM interface wrapper; releasing it early with
        /// Marshal.ReleaseComObject makes later calls through that same wrapper throw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern WAErrorData GetErrorData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// Config member set under its own CLSID; like every class here it is created through COM, so
    /// the SDK's class must be registered in the bitness the process runs in for construction to
    /// succeed.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("895CE86A-F264-4B8F-8FB8-6FFEB595B5D6")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class WAPainConfigClass : IPainConfig, WAPainConfig {
        
        /// <summary>
        /// Read at DispId 21 with an optional VARIANT; a managed array passed as pParamSet is
        /// marshaled as a SAFEARRAY VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Read([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// The enum argument crosses as a 32-bit integer and pParams as a VARIANT; a failure
        /// HRESULT surfaces as an exception instead of a return code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void Execute([System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// Data member set under its own CLSID, matching WAModuleDataClass member for member and DispId
    /// for DispId.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("585E079A-E953-4112-8C5B-1C88B1B36A4E")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class WAPainDataClass : IPainData, WAPainData {
        
        /// <summary>
        /// Request at DispId 21 with the same optional VARIANT rules as the other Request methods.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Request([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// Returns ISDKConfig as an interface wrapper, or null when the object returns a null
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern ISDKConfig Properties();
        
        /// <summary>
        /// The WASDKParamSetID value is sent unchanged; the enum defines 1 to 6, and any other
        /// value cast to it is not rejected on the managed side.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern ISDKParams GetParams([System.Runtime.InteropServices.InAttribute()] WASDKParamSetID id);
        
        /// <summary>
        /// Execute at DispId 24; ids 3 and 4 are the named commands.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void Execute([System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
        
        /// <summary>
        /// Returns WAErrorData as an interface wrapper; pParams may be omitted, in which case
        /// Type.Missing is sent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern WAErrorData GetErrorData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// Config member set under its own CLSID, created through COM on construction.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("3D44FE79-45C0-4D08-A567-A59B0C81CF20")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class WAPatientConfigClass : IPatientConfig, WAPatientConfig {
        
        /// <summary>
        /// Read with an optional VARIANT at DispId 21; omission, null and a real value each arrive
        /// as different VARIANTs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Read([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// Execute at DispId 22 with a 32-bit command id and an optional VARIANT; failures are
        /// thrown as exceptions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void Execute([System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// Data member set under its own CLSID, laid out as in WAModuleDataClass.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("E814006D-095C-4BAA-9F0E-818E15CD0A0D")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class WAPatientDataClass : IPatientData, WAPatientData {
        
        /// <summary>
        /// Request at DispId 21 taking an optional VARIANT parameter set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Request([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// Properties at DispId 22 returns an ISDKConfig interface wrapper that may be null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern ISDKConfig Properties();
        
        /// <summary>
        /// GetParams at DispId 23 returns an ISDKParams wrapper for the given set id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern ISDKParams GetParams([System.Runtime.InteropServices.InAttribute()] WASDKParamSetID id);
        
        /// <summary>
        /// Execute at DispId 24; the command id is passed as its integer value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void Execute([System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
        
        /// <summary>
        /// GetErrorData at DispId 25 returns a WAErrorData wrapper, or null for a null pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern WAErrorData GetErrorData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// Config member set under its own CLSID; construction fails with a COMException if that CLSID
    /// is not registered.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("A61577C9-0741-4BB2-A782-E18E9FA6A955")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class WARecordConfigClass : IRecordConfig, WARecordConfig {
        
        /// <summary>
        /// Read at DispId 21; an optional VARIANT that C# callers may omit.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Read([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// Execute at DispId 22; WA_SessionEraseAllCommandID is 3 and WA_DeviceResetDeviceCommandID
        /// is 4.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void Execute([System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// Data member set under its own CLSID; WARecordsClass.Item returns record data typed as the
    /// WARecordData interface rather than this class.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("1EBFD342-9340-4D83-8E56-E14F43F58C7F")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class WARecordDataClass : IRecordData, WARecordData {
        
        /// <summary>
        /// Request at DispId 21; omitting pParamSet sends Type.Missing, not null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Request([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// Returns ISDKConfig through an interface wrapper; the wrapper keeps the COM object alive
        /// until it is released or collected.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern ISDKConfig Properties();
        
        /// <summary>
        /// WA_RecordIndexerParamsID is 5 in WASDKParamSetID; whichever id is passed is sent as that
        /// integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern ISDKParams GetParams([System.Runtime.InteropServices.InAttribute()] WASDKParamSetID id);
        
        /// <summary>
        /// Execute at DispId 24 on this Data class, where the Config classes use 22.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void Execute([System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
        
        /// <summary>
        /// The WAErrorData result is wrapped by the runtime; a null pointer returned by the object
        /// arrives as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern WAErrorData GetErrorData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// Get and Set keyed by WASDKParamID with DispIds 20 and 21, the same signatures as
    /// WAModuleIndexerParamsClass under a different CLSID. RecordIndexerSpeciesParam is 0, the same
    /// number as ModuleIndexerSpeciesParam.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("E27360CE-AF12-4C89-9D33-89DE64FA3BAF")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class WARecordIndexerParamsClass : IRecordIndexerParams, WARecordIndexerParams {
        
        /// <summary>
        /// newVal is converted to a VARIANT from its managed type, and null goes as an empty
        /// VARIANT; the argument is required.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        public virtual extern void Set([System.Runtime.InteropServices.InAttribute()] WASDKParamID id, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// The returned VARIANT is converted to a managed object that the caller must cast; an
        /// empty VARIANT becomes null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern object Get([System.Runtime.InteropServices.InAttribute()] WASDKParamID id);
    }

    /// <summary>
    /// Exposes a single lookup, Item, over record data objects, under its own CLSID.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("58309A9D-5A59-46E3-9192-96B5A4F2E86C")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class WARecordsClass : IRecords, WARecords {
        
        /// <summary>
        /// WA_RecordDataID is 25 and WA_RecordConfigID is 26; the id is sent as that integer and
        /// the result is always typed WARecordData, whatever id is given. DispId 2, as on
        /// WAModulesClass.Item.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern WARecordData Item([System.Runtime.InteropServices.InAttribute()] WASDKObjectID id);
    }

    /// <summary>
    /// Config member set under its own CLSID; like the others it has only Read and Execute.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("07729662-4C72-4681-B4E5-43E75CA2E127")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class WARespConfigClass : IRespConfig, WARespConfig {
        
        /// <summary>
        /// Read at DispId 21 with an optional VARIANT; a COM object passed here goes as VT_DISPATCH
        /// or VT_UNKNOWN.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Read([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// Execute at DispId 22; an unnamed command value cast to WASDKCommandID is passed through
        /// without a managed check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void Execute([System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// Data member set under its own CLSID, with the same member order and DispIds 21 to 25 as the
    /// other Data classes.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.GuidAttribute("0F52E35F-0219-4B5C-AC26-1D423268AE6B")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class WARespDataClass : IRespData, WARespData {
        
        /// <summary>
        /// Request at DispId 21; pParamSet is an optional VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void Request([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// Properties at DispId 22; each call crosses into COM because the class stores nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern ISDKConfig Properties();
        
        /// <summary>
        /// GetParams at DispId 23; the set id travels as a 32-bit integer from 1 to 6 for the named
        /// values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        public virtual extern ISDKParams GetParams([System.Runtime.InteropServices.InAttribute()] WASDKParamSetID id);
        
        /// <summary>
        /// Execute at DispId 24; a failure HRESULT is raised as an exception carrying that HRESULT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void Execute([System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
        
        /// <summary>
        /// GetErrorData at DispId 25 returns a WAErrorData wrapper, or null; omitting pParams sends
        /// Type.Missing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)]
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        public virtual extern WAErrorData GetErrorData([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// WASDKCommandID
    /// </summary>
    public enum WASDKCommandID {
        
        /// <summary>
        /// WA_SessionEraseAllCommandID
        /// </summary>
        WA_SessionEraseAllCommandID = 3,
        
        /// <summary>
        /// WA_DeviceResetDeviceCommandID
        /// </summary>
        WA_DeviceResetDeviceCommandID = 4,
    }

    /// <summary>
    /// WASDKObjectID
    /// </summary>
    public enum WASDKObjectID {
        
        /// <summary>
        /// WA_BatteryDataID
        /// </summary>
        WA_BatteryDataID = 1,
        
        /// <summary>
        /// WA_BatteryConfigID
        /// </summary>
        WA_BatteryConfigID = 2,
        
        /// <summary>
        /// WA_BMIDataID
        /// </summary>
        WA_BMIDataID = 3,
        
        /// <summary>
        /// WA_BMIConfigID
        /// </summary>
        WA_BMIConfigID = 4,
        
        /// <summary>
        /// WA_ClinicianDataID
        /// </summary>
        WA_ClinicianDataID = 5,
        
        /// <summary>
        /// WA_ClinicianConfigID
        /// </summary>
        WA_ClinicianConfigID = 6,
        
        /// <summary>
        /// WA_DeviceDataID
        /// </summary>
        WA_DeviceDataID = 7,
        
        /// <summary>
        /// WA_DeviceConfigID
        /// </summary>
        WA_DeviceConfigID = 8,
        
        /// <summary>
        /// WA_ErrorDataID
        /// </summary>
        WA_ErrorDataID = 9,
        
        /// <summary>
        /// WA_HeightDataID
        /// </summary>
        WA_HeightDataID = 10,
        
        /// <summary>
        /// WA_HeightConfigID
        /// </summary>
        WA_HeightConfigID = 11,
        
        /// <summary>
        /// WA_ModuleDataID
        /// </summary>
        WA_ModuleDataID = 12,
        
        /// <summary>
        /// WA_ModuleConfigID
        /// </summary>
        WA_ModuleConfigID = 13,
        
        /// <summary>
        /// WA_NetworkConfigID
        /// </summary>
        WA_NetworkConfigID = 14,
        
        /// <summary>
        /// WA_NetworkLocIDConfigID
        /// </summary>
        WA_NetworkLocIDConfigID = 15,
        
        /// <summary>
        /// WA_NetworkWiFiConfigID
        /// </summary>
        WA_NetworkWiFiConfigID = 16,
        
        /// <summary>
        /// WA_NIBPDataID
        /// </summary>
        WA_NIBPDataID = 17,
        
        /// <summary>
        /// WA_NIBPConfigID
        /// </summary>
        WA_NIBPConfigID = 18,
        
        /// <summary>
        /// WA_PainDataID
        /// </summary>
        WA_PainDataID = 19,
        
        /// <summary>
        /// WA_PainConfigID
        /// </summary>
        WA_PainConfigID = 20,
        
        /// <summary>
        /// WA_PatientDataID
        /// </summary>
        WA_PatientDataID = 21,
        
        /// <summary>
        /// WA_PatientConfigID
        /// </summary>
        WA_PatientConfigID = 22,
        
        /// <summary>
        /// WA_PrinterDataID
        /// </summary>
        WA_PrinterDataID = 23,
        
        /// <summary>
        /// WA_PrinterConfigID
        /// </summary>
        WA_PrinterConfigID = 24,
        
        /// <summary>
        /// WA_RecordDataID
        /// </summary>
        WA_RecordDataID = 25,
        
        /// <summary>
        /// WA_RecordConfigID
        /// </summary>
        WA_RecordConfigID = 26,
        
        /// <summary>
        /// WA_RespDataID
        /// </summary>
        WA_RespDataID = 27,
        
        /// <summary>
        /// WA_RespConfigID
        /// </summary>
        WA_RespConfigID = 28,
        
        /// <summary>
        /// WA_SessionDataID
        /// </summary>
        WA_SessionDataID = 29,
        
        /// <summary>
        /// WA_SessionConfigID
        /// </summary>
        WA_SessionConfigID = 30,
        
        /// <summary>
        /// WA_SpO2DataID
        /// </summary>
        WA_SpO2DataID = 31,
        
        /// <summary>
        /// WA_SpO2ConfigID
        /// </summary>
        WA_SpO2ConfigID = 32,
        
        /// <summary>
        /// WA_TempDataID
        /// </summary>
        WA_TempDataID = 33,
        
        /// <summary>
        /// WA_TempConfigID
        /// </summary>
        WA_TempConfigID = 34,
        
        /// <summary>
        /// WA_UIConfigID
        /// </summary>
        WA_UIConfigID = 35,
        
        /// <summary>
        /// WA_WeightDataID
        /// </summary>
        WA_WeightDataID = 36,
        
        /// <summary>
        /// WA_WeightConfigID
        /// </summary>
        WA_WeightConfigID = 37,
    }

    /// <summary>
    /// WASDKParamID
    /// </summary>
    public enum WASDKParamID {
        
        /// <summary>
        /// DeviceCommandSpeciesParam
        /// </summary>
        DeviceCommandSpeciesParam = 0,
        
        /// <summary>
        /// DeviceCommandArgParam
        /// </summary>
        DeviceCommandArgParam = 1,
        
        /// <summary>
        /// ErrorDataClassIDParam
        /// </summary>
        ErrorDataClassIDParam = 0,
        
        /// <summary>
        /// ErrorDataSourceParam
        /// </summary>
        ErrorDataSourceParam = 1,
        
        /// <summary>
        /// ErrorDataExtStatusParam
        /// </summary>
        ErrorDataExtStatusParam = 2,
        
        /// <summary>
        /// ModuleIndexerSpeciesParam
        /// </summary>
        ModuleIndexerSpeciesParam = 0,
        
        /// <summary>
        /// RecordIndexerSpeciesParam
        /// </summary>
        RecordIndexerSpeciesParam = 0,
        
        /// <summary>
        /// SessionMemorySpeciesParam
        /// </summary>
        SessionMemorySpeciesParam = 0,
        
        /// <summary>
        /// SessionMemoryIndexParam
        /// </summary>
        SessionMemoryIndexParam = 1,
    }

    /// <summary>
    /// WASDKParamSetID
    /// </summary>
    public enum WASDKParamSetID {
        
        /// <summary>
        /// WA_DeviceCommandParamsID
        /// </summary>
        WA_DeviceCommandParamsID = 1,
        
        /// <summary>
        /// WA_ErrorDataParamsID
        /// </summary>
        WA_ErrorDataParamsID = 2,
        
        /// <summary>
        /// WA_ModuleIndexerParamsID
        /// </summary>
        WA_ModuleIndexerParamsID = 3,
        
        /// <summary>
        /// WA_NetworkTransportParamsID
        /// </summary>
        WA_NetworkTransportParamsID = 4,
        
        /// <summary>
        /// WA_RecordIndexerParamsID
        /// </summary>
        WA_RecordIndexerParamsID = 5,
        
        /// <summary>
        /// WA_SessionMemoryParamsID
        /// </summary>
        WA_SessionMemoryParamsID = 6,
    }

    /// <summary>
    /// WASDKProtocol
    /// </summary>
    public enum WASDKProtocol {
        
        /// <summary>
        /// WACP_PROTOCOL
        /// </summary>
        WACP_PROTOCOL = 0,
        
        /// <summary>
        /// EXCHANGE_PROTOCOL
        /// </summary>
        EXCHANGE_PROTOCOL = 1,
    }

    /// <summary>
    /// WASDKTransport
    /// </summary>
    public enum WASDKTransport {
        
        /// <summary>
        /// TCPIP_TRANSPORT
        /// </summary>
        TCPIP_TRANSPORT = 0,
        
        /// <summary>
        /// USB_TRANSPORT
        /// </summary>
        USB_TRANSPORT = 1,
        
        /// <summary>
        /// RS232_TRANSPORT
        /// </summary>
        RS232_TRANSPORT = 2,
    }
}
