#pragma warning disable 1591

namespace MelreFen {

    /// <summary>
    /// WASessionData Class
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("AF348526-B789-4F56-B6A4-FC5DC007F272")]
    [System.Runtime.InteropServices.TypeLibType((short)(16))]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("MelreFen._ISessionDataEvents\0\0")]
    public class WASessionDataClass : MelreFen.ISessionData, MelreFen.WASessionData, MelreFen._ISessionDataEvents_Event {
        /// <summary>
        /// Request has DispId 21 and no body; the runtime forwards the call to the COM object.
        /// pParamSet is marshaled as a VARIANT (UnmanagedType.Struct), and the Optional attribute
        /// lets C# callers omit it. Its signature must match the ISessionData and WASessionData
        /// declarations exactly, or the call will not bind to the interface member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern void Request([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// Properties takes no arguments. It returns the COM object's ISDKConfig as an interface
        /// pointer (UnmanagedType.Interface), which managed code receives as a runtime callable
        /// wrapper, so each call crosses into COM rather than reading a cached field.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MelreFen.ISDKConfig Properties();
        
        /// <summary>
        /// GetParams passes the enum id by value as an [In] argument, so nothing is copied back. It
        /// returns an ISDKParams interface for that parameter set, and which ids are accepted is
        /// decided by the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MelreFen.ISDKParams GetParams([System.Runtime.InteropServices.In] MelreFen.WASDKParamSetID id);
        
        /// <summary>
        /// Execute uses DispId 24 on the data classes, while the config classes below declare their
        /// Execute with DispId 22. Dispatch ids belong to each interface, so a value must not be
        /// copied from one class to another. pParams is an optional VARIANT, like pParamSet in
        /// Request.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        public virtual extern void Execute([System.Runtime.InteropServices.In] MelreFen.WASDKCommandID commandID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
        
        /// <summary>
        /// GetErrorData uses DispId 25 and returns a WAErrorData interface. Its optional VARIANT
        /// argument follows the same omission rule as Request.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MelreFen.WAErrorData GetErrorData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
        
        /// <summary>
        /// GetCount uses DispId 13, outside the 21 to 25 run of the other members, and only the
        /// session data class declares it. The int return needs no MarshalAs because it maps
        /// directly to a 32-bit COM integer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(13)]
        public virtual extern int GetCount();
    }
    
    /// <summary>
    /// WASessionMemoryParams Class
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("2180D2F0-D6A0-450B-BA2B-43A7C6A26E4F")]
    [System.Runtime.InteropServices.TypeLibType((short)(16))]
    public class WASessionMemoryParamsClass : MelreFen.ISessionMemoryParams, MelreFen.WASessionMemoryParams {
        /// <summary>
        /// Set on the memory params uses DispId 20. Unlike the Request-style arguments, newVal has
        /// no Optional attribute, so callers must always pass it. A boxed managed value is
        /// converted to a VARIANT of the corresponding type before it reaches the COM object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        public virtual extern void Set([System.Runtime.InteropServices.In] MelreFen.WASDKParamID id, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// Get converts the returned VARIANT back into an object, so callers must cast it. The
        /// runtime type of the result depends on what the COM object holds for that id, not on
        /// anything declared here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        public virtual extern object Get([System.Runtime.InteropServices.In] MelreFen.WASDKParamID id);
    }
    
    /// <summary>
    /// WASpO2Config Class
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("F5DF9EA2-BC07-4681-8994-285BE3CA753C")]
    [System.Runtime.InteropServices.TypeLibType((short)(16))]
    public class WASpO2ConfigClass : MelreFen.ISpO2Config, MelreFen.WASpO2Config {
        /// <summary>
        /// Read on the SpO2 config has DispId 21, the number the data classes give to Request. The
        /// two do not conflict because each COM interface has its own dispatch-id space. pParamSet
        /// may be omitted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern void Read([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// The config Execute has DispId 22, which the data classes give to Properties. It takes a
        /// command id and an optional VARIANT argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern void Execute([System.Runtime.InteropServices.In] MelreFen.WASDKCommandID commandID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }
    
    /// <summary>
    /// WASpO2Data Class
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("AB12D65E-80B5-4C35-9FB2-A54D984B762D")]
    [System.Runtime.InteropServices.TypeLibType((short)(16))]
    public class WASpO2DataClass : MelreFen.ISpO2Data, MelreFen.WASpO2Data {
        /// <summary>
        /// The SpO2 data class repeats the DispId 21 to 25 members of WASessionDataClass. It has no
        /// GetCount and names no event source interface, so this class declares no DataArrival
        /// subscription.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern void Request([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// This Properties follows the same pattern as the session data version: DispId 22
        /// returning an ISDKConfig wrapper. A change to the COM-side signature has to be mirrored
        /// in each data class separately.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MelreFen.ISDKConfig Properties();
        
        /// <summary>
        /// GetParams returns the ISDKParams for the given set id through DispId 23.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MelreFen.ISDKParams GetParams([System.Runtime.InteropServices.In] MelreFen.WASDKParamSetID id);
        
        /// <summary>
        /// Execute for SpO2 data has DispId 24, and its pParams VARIANT is optional.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        public virtual extern void Execute([System.Runtime.InteropServices.In] MelreFen.WASDKCommandID commandID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
        
        /// <summary>
        /// GetErrorData returns a WAErrorData interface through DispId 25.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MelreFen.WAErrorData GetErrorData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }
    
    /// <summary>
    /// WATempConfig Class
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("919D0008-6DF2-420B-864F-A1D37F402E8A")]
    [System.Runtime.InteropServices.TypeLibType((short)(16))]
    public class WATempConfigClass : MelreFen.ITempConfig, MelreFen.WATempConfig {
        /// <summary>
        /// Read on the temperature config follows the same DispId 21 pattern as the SpO2 config,
        /// with an optional VARIANT argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern void Read([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// Execute has DispId 22, matching the other config classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern void Execute([System.Runtime.InteropServices.In] MelreFen.WASDKCommandID commandID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }
    
    /// <summary>
    /// WATempData Class
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("BEB3499B-36C9-4978-951F-E66CEFF3F5AD")]
    [System.Runtime.InteropServices.TypeLibType((short)(16))]
    public class WATempDataClass : MelreFen.ITempData, MelreFen.WATempData {
        /// <summary>
        /// The temperature data Request has DispId 21 and an optional param-set VARIANT, the same
        /// shape as the other data classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern void Request([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// Properties returns an ISDKConfig wrapper through DispId 22.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MelreFen.ISDKConfig Properties();
        
        /// <summary>
        /// GetParams takes a WASDKParamSetID and returns ISDKParams through DispId 23.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MelreFen.ISDKParams GetParams([System.Runtime.InteropServices.In] MelreFen.WASDKParamSetID id);
        
        /// <summary>
        /// Execute has DispId 24 and takes a command id plus an optional VARIANT.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        public virtual extern void Execute([System.Runtime.InteropServices.In] MelreFen.WASDKCommandID commandID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
        
        /// <summary>
        /// GetErrorData has DispId 25 and returns a WAErrorData interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MelreFen.WAErrorData GetErrorData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }
    
    /// <summary>
    /// WAWeightConfig Class
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("DBE1BD2C-5B41-4FDD-9432-FCE867E63B5F")]
    [System.Runtime.InteropServices.TypeLibType((short)(16))]
    public class WAWeightConfigClass : MelreFen.IWeightConfig, MelreFen.WAWeightConfig {
        /// <summary>
        /// Read on the weight config has DispId 21 and an optional VARIANT. The unit, method, mode
        /// and source enums below are plain managed constants, and this binding does not tie them
        /// to any parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern void Read([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// Execute has DispId 22 on the weight config interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        public virtual extern void Execute([System.Runtime.InteropServices.In] MelreFen.WASDKCommandID commandID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }
    
    /// <summary>
    /// WAWeightData Class
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("F35D8491-62DA-4B20-B11D-1F7348A452A8")]
    [System.Runtime.InteropServices.TypeLibType((short)(16))]
    public class WAWeightDataClass : MelreFen.IWeightData, MelreFen.WAWeightData {
        /// <summary>
        /// The weight data Request has DispId 21, the same shape as the other data classes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        public virtual extern void Request([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// Properties returns an ISDKConfig through DispId 22.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MelreFen.ISDKConfig Properties();
        
        /// <summary>
        /// GetParams takes a WASDKParamSetID and returns ISDKParams through DispId 23.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MelreFen.ISDKParams GetParams([System.Runtime.InteropServices.In] MelreFen.WASDKParamSetID id);
        
        /// <summary>
        /// Execute has DispId 24, and its argument VARIANT may be omitted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        public virtual extern void Execute([System.Runtime.InteropServices.In] MelreFen.WASDKCommandID commandID, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
        
        /// <summary>
        /// GetErrorData returns a WAErrorData interface through DispId 25, the last member of the
        /// weight data class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        public virtual extern MelreFen.WAErrorData GetErrorData([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Optional, System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }

    /// <summary>
    /// WeightDisplayUnits constants
    /// </summary>
    public enum WeightDisplayUnits {
        
        /// <summary>
        /// UNITS_LBS = 0
        /// </summary>
        UNITS_LBS = 0,
        
        /// <summary>
        /// UNITS_KG = 1
        /// </summary>
        UNITS_KG = 1,
    }

    /// <summary>
    /// WeightExtStatus constants
    /// </summary>
    public enum WeightExtStatus {
        
        /// <summary>
        /// WEIGHTEXTSTATUS_NONE = 0
        /// </summary>
        WEIGHTEXTSTATUS_NONE = 0,
    }

    /// <summary>
    /// WeightMethod constants
    /// </summary>
    public enum WeightMethod {
        
        /// <summary>
        /// WEIGHTMETHOD_NONE = 0x00000000
        /// </summary>
        WEIGHTMETHOD_NONE = 0,
        
        /// <summary>
        /// WEIGHTMETHOD_UNKNOWN = 0x00000001
        /// </summary>
        WEIGHTMETHOD_UNKNOWN = 1,
        
        /// <summary>
        /// WEIGHTMETHOD_MANUAL = 0x00000002
        /// </summary>
        WEIGHTMETHOD_MANUAL = 2,
        
        /// <summary>
        /// WEIGHTMETHOD_DEVICE = 0x00000003
        /// </summary>
        WEIGHTMETHOD_DEVICE = 3,
        
        /// <summary>
        /// WEIGHTMETHOD_REMOTE = 0x00000004
        /// </summary>
        WEIGHTMETHOD_REMOTE = 4,
    }

    /// <summary>
    /// WeightMode constants
    /// </summary>
    public enum WeightMode {
        
        /// <summary>
        /// WEIGHTMODE_NONE = 0x00000000
        /// </summary>
        WEIGHTMODE_NONE = 0,
        
        /// <summary>
        /// WEIGHTMODE_UNKNOWN = 0x00000001
        /// </summary>
        WEIGHTMODE_UNKNOWN = 1,
    }

    /// <summary>
    /// WeightSource constants
    /// </summary>
    public enum WeightSource {
        
        /// <summary>
        /// WEIGHTSOURCE_NONE = 0
        /// </summary>
        WEIGHTSOURCE_NONE = 0,
        
        /// <summary>
        /// WEIGHTSOURCE_UNKNOWN = 0x00000001
        /// </summary>
        WEIGHTSOURCE_UNKNOWN = 1,
        
        /// <summary>
        /// TANITA = 0x0000000a
        /// </summary>
        TANITA = 10,
        
        /// <summary>
        /// PELOUZE = 0x0000000b
        /// </summary>
        PELOUZE = 11,
    }

    /// <summary>
    /// _IDevicesEvents Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType((short)2)]
    [System.Runtime.InteropServices.Guid("AE591D1A-76A2-41A1-B0EA-D53CADC1C936")]
    [System.Runtime.InteropServices.TypeLibType((short)4096)]
    public interface _IDevicesEvents {
        
        /// <summary>
        /// DeviceArrival has DispId 1 in this event interface. The COM source calls it with the
        /// device id as a BSTR and the device object as an interface pointer. The DeviceArrival
        /// delegate below repeats this parameter list, marshaling included, so a handler of that
        /// delegate type receives the same values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void DeviceArrival([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bszDeviceID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MelreFen.WADeviceData pDevice);
        
        /// <summary>
        /// DeviceRemoval has DispId 2 and carries only the BSTR device id, with no device object. A
        /// handler that needs data about the removed device therefore has to keep it from the
        /// matching arrival.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void DeviceRemoval([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bszDeviceID);
    }

    /// <summary>
    /// _IDevicesEvents_DeviceArrivalEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDevicesEvents_DeviceArrivalEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bszDeviceID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MelreFen.WADeviceData pDevice);
    
    /// <summary>
    /// _IDevicesEvents_DeviceRemovalEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _IDevicesEvents_DeviceRemovalEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bszDeviceID);

    /// <summary>
    /// _ISessionDataEvents Interface
    /// </summary>
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.InterfaceType((short)2)]
    [System.Runtime.InteropServices.Guid("620A5692-7B58-4D3C-9531-B09AEC4622F2")]
    [System.Runtime.InteropServices.TypeLibType((short)4096)]
    public interface _ISessionDataEvents {
        
        /// <summary>
        /// DataArrival also has DispId 1; this does not clash with DeviceArrival because the two
        /// are separate dispatch interfaces. WASessionDataClass names this interface as its
        /// ComSourceInterfaces source. pData arrives as a WASessionData interface, which that class
        /// implements, and the delegate below repeats the same signature.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void DataArrival([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MelreFen.WASessionData pData);
    }

    /// <summary>
    /// _ISessionDataEvents_DataArrivalEventHandler Delegate
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void _ISessionDataEvents_DataArrivalEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] MelreFen.WASessionData pData);
}
#pragma warning restore 1591
