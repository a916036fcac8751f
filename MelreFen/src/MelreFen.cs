#pragma warning disable CS1591

namespace MelreFen
{
    /// <summary>
    /// ClassInterfaceType.None means no class interface is generated, so Read and Execute are
    /// reached through IBMIConfig or WABMIConfig. TypeLibType 0x10 is TypeLibTypeFlags.FHidden,
    /// which is metadata and does not stop creation with new.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("5E97F905-6B21-441F-B9E0-18626A94E873")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x10)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class WABMIConfigClass : IBMIConfig, WABMIConfig
    {
        
        /// <summary>
        /// InternalCall with extern means the runtime supplies the call path into the COM object.
        /// pParamSet is Optional and marshals as a VARIANT, so a C# caller may omit it, and
        /// Type.Missing is sent in its place.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public extern virtual void Read([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// commandID picks the operation on the COM side, and pParams is an optional VARIANT, so
        /// one method serves commands with and without arguments. Its dispatch id is 22 here but 24
        /// on the data classes, so late-bound callers must use the id of the object they actually
        /// hold.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public extern virtual void Execute([global::System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }
    
    /// <summary>
    /// Uses the same five-member layout as the battery, clinician, height and device data classes:
    /// Request, Properties, GetParams, Execute and GetErrorData under dispatch ids 21 through 25.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("41C1EBEC-C73E-4327-9F3B-86B7D709D3E6")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x10)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class WABMIDataClass : IBMIData, WABMIData
    {
        
        /// <summary>
        /// Returns void, so the only sign of failure at this level is the exception thrown for a
        /// failing HRESULT. Omitting pParamSet sends Type.Missing rather than null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public extern virtual void Request([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// The ISDKConfig pointer is marshaled as an interface and wrapped in a runtime-callable
        /// wrapper. Each call crosses into COM again, so a caller that uses the result repeatedly
        /// can keep the reference instead of calling again.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ISDKConfig Properties();
        
        /// <summary>
        /// The WASDKParamSetID value is passed as its integer, so a value cast from an undefined
        /// number still reaches the COM object unchanged; the ISDKParams returned is the set for
        /// that id.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ISDKParams GetParams([global::System.Runtime.InteropServices.InAttribute()] WASDKParamSetID id);
        
        /// <summary>
        /// Same shape as the config classes' Execute, but here it sits at dispatch id 24 behind
        /// Request, Properties and GetParams.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public extern virtual void Execute([global::System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
        
        /// <summary>
        /// pParams is optional, so GetErrorData() with no argument is a valid call; the result
        /// comes back as a WAErrorData interface wrapper.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual WAErrorData GetErrorData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }
    
    /// <summary>
    /// Created under its own CLSID with the same data-object layout and dispatch ids as
    /// WABMIDataClass, exposed through IBatteryData and WABatteryData.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("B4A1C953-E771-4C21-99B4-D47364A5E1FB")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x10)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class WABatteryDataClass : IBatteryData, WABatteryData
    {
        
        /// <summary>
        /// The optional VARIANT argument may be left out; C# then passes Type.Missing on the
        /// caller's behalf.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public extern virtual void Request([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// Yields the ISDKConfig interface for this object, wrapped for managed use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ISDKConfig Properties();
        
        /// <summary>
        /// The param-set id is marshaled as a plain integer enum value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ISDKParams GetParams([global::System.Runtime.InteropServices.InAttribute()] WASDKParamSetID id);
        
        /// <summary>
        /// A command id plus an optional VARIANT argument; nothing is returned, so any outcome
        /// beyond success or exception has to be read elsewhere.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public extern virtual void Execute([global::System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
        
        /// <summary>
        /// Hands back a WAErrorData wrapper; the argument may be omitted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual WAErrorData GetErrorData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }
    
    /// <summary>
    /// Two-member config wrapper like WABMIConfigClass: Read at dispatch id 21 and Execute at 22,
    /// reached through IClinicianConfig or WAClinicianConfig.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("56263FD5-FAD9-4AD6-9F6F-85961B5F5A0B")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x10)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class WAClinicianConfigClass : IClinicianConfig, WAClinicianConfig
    {
        
        /// <summary>
        /// pParamSet travels as a VARIANT; leaving it out sends Type.Missing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public extern virtual void Read([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// The command id selects the action, and the optional VARIANT carries any argument it
        /// needs.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public extern virtual void Execute([global::System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }
    
    /// <summary>
    /// The same object type that WADeviceDataClass.ActiveClinician returns through WAClinicianData,
    /// with the shared five-member data layout.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("E6A2F933-D715-4320-8932-7FF74C9EB4AC")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x10)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class WAClinicianDataClass : IClinicianData, WAClinicianData
    {
        
        /// <summary>
        /// Optional VARIANT parameter set, with no return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public extern virtual void Request([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// Returns ISDKConfig as an interface pointer wrapped by the runtime.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ISDKConfig Properties();
        
        /// <summary>
        /// WASDKParamSetID chooses which ISDKParams set comes back.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ISDKParams GetParams([global::System.Runtime.InteropServices.InAttribute()] WASDKParamSetID id);
        
        /// <summary>
        /// Dispatch id 24, matching the other data classes rather than the config classes.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public extern virtual void Execute([global::System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
        
        /// <summary>
        /// Optional argument; returns the error data interface for this object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual WAErrorData GetErrorData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }
    
    /// <summary>
    /// Holds a single indexer-like member. WADeviceDataClass.GetComponents hands out this
    /// collection through WAComponents.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("F0C4030F-184F-4D92-ACE1-09CF54F6D2C5")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x10)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class WAComponentsClass : IComponents, WAComponents
    {
        
        /// <summary>
        /// The return is marshaled as raw IUnknown, so the caller must cast it to the interface it
        /// expects. That cast performs a QueryInterface and throws InvalidCastException if the
        /// object does not support the interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IUnknown)]
        public extern virtual object Item([global::System.Runtime.InteropServices.InAttribute()] WASDKObjectID id);
    }
    
    /// <summary>
    /// GetTransport, AddTransport and RemoveTransport address an entry by the same triple of
    /// protocol, transport and key. Load, LoadFile, Save and ReleaseConfig take no such key.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("C6393D6C-EFBB-44BA-80A6-97AF341698CB")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x10)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class WAConfigManagerClass : IConfigManager, WAConfigManager
    {
        
        /// <summary>
        /// transportKey is marshaled as a BSTR, and a null string passes as a null BSTR. The
        /// returned WAConfigElement is wrapped as an interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual WAConfigElement GetTransport([global::System.Runtime.InteropServices.InAttribute()] WASDKProtocol sdkProtocol, [global::System.Runtime.InteropServices.InAttribute()] WASDKTransport sdkTransport, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string transportKey);
        
        /// <summary>
        /// Takes the same triple as GetTransport and also returns a WAConfigElement, so the element
        /// it hands back can be used the same way as one found by lookup.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual WAConfigElement AddTransport([global::System.Runtime.InteropServices.InAttribute()] WASDKProtocol sdkProtocol, [global::System.Runtime.InteropServices.InAttribute()] WASDKTransport sdkTransport, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string transportKey);
        
        /// <summary>
        /// Identifies the entry by the same protocol, transport and key triple; it returns nothing,
        /// so failure shows only as an exception.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public extern virtual void RemoveTransport([global::System.Runtime.InteropServices.InAttribute()] WASDKProtocol sdkProtocol, [global::System.Runtime.InteropServices.InAttribute()] WASDKTransport sdkTransport, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string transportKey);
        
        /// <summary>
        /// Takes no path, unlike LoadFile, so the COM object chooses the source itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        public extern virtual void Load();
        
        /// <summary>
        /// bszConfigFile is passed as a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public extern virtual void LoadFile([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string bszConfigFile);
        
        /// <summary>
        /// The bSaveAndRelease flag is the only input; no destination is passed, so the save goes
        /// wherever the COM object already points.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        public extern virtual void Save([global::System.Runtime.InteropServices.InAttribute()] bool bSaveAndRelease);
        
        /// <summary>
        /// Acts only on state inside the COM object. It is separate from Marshal.ReleaseComObject,
        /// which releases the managed wrapper rather than calling this member.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        public extern virtual void ReleaseConfig();
    }
    
    /// <summary>
    /// The object that hands out the configuration manager and the device collection. TypeLibType 2
    /// is TypeLibTypeFlags.FCanCreate; it is the only class here carrying that flag, while the
    /// others carry FHidden (0x10).
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("68ABACA1-017C-4738-AAB4-03B13DC751F7")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)2)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class WAConnectivityATLClass : IWAConnectivity, WAConnectivityATL
    {
        
        /// <summary>
        /// varPathname is an optional VARIANT, so Connect() with no argument is valid. A string
        /// passed here is wrapped as a VARIANT holding a BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public extern virtual void Connect([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object varPathname);
        
        /// <summary>
        /// Takes nothing and returns nothing, so the connection state lives entirely in the COM
        /// object; IsConnected is the way to observe it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public extern virtual void Disconnect();
        
        /// <summary>
        /// Returns the WAConfigManager interface whose transport and load/save members are declared
        /// on WAConfigManagerClass.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual WAConfigManager Configuration();
        
        /// <summary>
        /// Returns the WADevices collection; WADevicesClass shows its Item taking an int index and
        /// its event source.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual WADevices GetDevices();
        
        /// <summary>
        /// Reports the COM object's connection state as a bool return value.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        public extern virtual bool IsConnected();
    }
    
    /// <summary>
    /// A one-member collection whose Item returns a typed ISDKData, unlike WAComponentsClass.Item,
    /// which returns raw IUnknown.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("34168B33-3AE2-4E22-84D7-8CADB7151361")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x10)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class WADatumClass : IDatum, WADatum
    {
        
        /// <summary>
        /// The WASDKObjectID is passed as its integer value, and the result arrives already typed
        /// as ISDKData, so no cast is needed.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ISDKData Item([global::System.Runtime.InteropServices.InAttribute()] WASDKObjectID id);
    }
    
    /// <summary>
    /// A key-value parameter holder: Set and Get use dispatch ids 20 and 21, the same pair as
    /// WAErrorDataParamsClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("41146466-F7F7-4E5C-AE33-0F204B83A369")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x10)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class WADeviceCommandParamsClass : IDeviceCommandParams, WADeviceCommandParams
    {
        
        /// <summary>
        /// newVal is marshaled as a VARIANT, so a boxed primitive, string or COM object can be
        /// stored. For example, Set(id, 5) sends VT_I4 holding 5, and Set(id, "a") sends VT_BSTR.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public extern virtual void Set([global::System.Runtime.InteropServices.InAttribute()] WASDKParamID id, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// The VARIANT result is converted back to object: VT_I4 returns as a boxed int, VT_BSTR as
        /// a string, and VT_EMPTY as null, so callers should check for null before unboxing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public extern virtual object Get([global::System.Runtime.InteropServices.InAttribute()] WASDKParamID id);
    }
    
    /// <summary>
    /// Config wrapper with Read at dispatch id 21 and Execute at 22, the same as the BMI, clinician
    /// and height config classes.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("08B79412-57EC-4078-B714-DB913AF95787")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x10)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class WADeviceConfigClass : IDeviceConfig, WADeviceConfig
    {
        
        /// <summary>
        /// An omitted pParamSet is sent as Type.Missing, not as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public extern virtual void Read([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// Executes the given command with an optional VARIANT argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public extern virtual void Execute([global::System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }
    
    /// <summary>
    /// Extends the five-member data layout with six accessors at dispatch ids 7 through 12, which
    /// sit below the shared 21 to 25 range.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("985AE982-C747-4853-8CE7-536E67730F10")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x10)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class WADeviceDataClass : IDeviceData, WADeviceData
    {
        
        /// <summary>
        /// Optional VARIANT parameter set; returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public extern virtual void Request([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// ISDKConfig for the device, wrapped by the runtime.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ISDKConfig Properties();
        
        /// <summary>
        /// The ISDKParams set selected by the given id.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ISDKParams GetParams([global::System.Runtime.InteropServices.InAttribute()] WASDKParamSetID id);
        
        /// <summary>
        /// Command dispatch with an optional argument, at id 24.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public extern virtual void Execute([global::System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
        
        /// <summary>
        /// Error data for the device; the argument may be omitted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual WAErrorData GetErrorData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
        
        /// <summary>
        /// Returns WAPatientData as an interface. The data interface of that type is not given a
        /// wrapper class among the classes here.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual WAPatientData ActivePatient();
        
        /// <summary>
        /// Returns the clinician data object that WAClinicianDataClass wraps when created directly.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual WAClinicianData ActiveClinician();
        
        /// <summary>
        /// Returns the WAComponents collection; its Item yields IUnknown that the caller must cast.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual WAComponents GetComponents();
        
        /// <summary>
        /// Returns WAModules as an interface pointer wrapped for managed use.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual WAModules GetModules();
        
        /// <summary>
        /// Returns WARecords as an interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual WARecords GetRecords();
        
        /// <summary>
        /// Returns the WADatum collection, whose Item yields typed ISDKData.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual WADatum GetDatum();
    }
    
    /// <summary>
    /// ComSourceInterfaces names _IDevicesEvents as the outgoing event interface in the
    /// null-separated, double-null-terminated string form. Implementing _IDevicesEvents_Event lets
    /// handlers be attached as .NET events.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("3DAAAE77-6882-44B1-AB11-6277F1A7F81F")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x10)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("MelreFen._IDevicesEvents\0\0")]
    public class WADevicesClass : IDevices, WADevices, _IDevicesEvents_Event
    {
        
        /// <summary>
        /// The int index is passed unchanged, and the valid range is set by the COM object. If it
        /// rejects an index with a failing HRESULT, the call throws instead of returning null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual WADeviceData Item([global::System.Runtime.InteropServices.InAttribute()] int index);
    }
    
    /// <summary>
    /// Holds parameters for GetErrorData, with the same Set/Get pair and dispatch ids as
    /// WADeviceCommandParamsClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("F93FA79C-D704-4173-9D9D-6008FD210313")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x10)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class WAErrorDataParamsClass : IErrorDataParams, WAErrorDataParams
    {
        
        /// <summary>
        /// Stores newVal as a VARIANT under the WASDKParamID key.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        public extern virtual void Set([global::System.Runtime.InteropServices.InAttribute()] WASDKParamID id, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object newVal);
        
        /// <summary>
        /// Reads a value back as object; an empty VARIANT comes back as null.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        public extern virtual object Get([global::System.Runtime.InteropServices.InAttribute()] WASDKParamID id);
    }
    
    /// <summary>
    /// Config wrapper with Read at 21 and Execute at 22.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("207341CA-84A1-4AF0-B2E9-DF1F1EF290F8")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x10)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class WAHeightConfigClass : IHeightConfig, WAHeightConfig
    {
        
        /// <summary>
        /// The optional VARIANT parameter set may be omitted.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public extern virtual void Read([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// The command id with an optional VARIANT argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public extern virtual void Execute([global::System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }
    
    /// <summary>
    /// The shared five-member data layout under its own CLSID.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("F4C1C21E-EE6F-4587-B964-6685CD08E6D5")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)0x10)]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class WAHeightDataClass : IHeightData, WAHeightData
    {
        
        /// <summary>
        /// Optional parameter set; returns nothing.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        public extern virtual void Request([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParamSet);
        
        /// <summary>
        /// Returns the ISDKConfig interface for this object.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ISDKConfig Properties();
        
        /// <summary>
        /// Returns the ISDKParams set for the given id.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual ISDKParams GetParams([global::System.Runtime.InteropServices.InAttribute()] WASDKParamSetID id);
        
        /// <summary>
        /// Command dispatch at dispatch id 24.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public extern virtual void Execute([global::System.Runtime.InteropServices.InAttribute()] WASDKCommandID commandID, [global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
        
        /// <summary>
        /// Error data, with an optional argument.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        public extern virtual WAErrorData GetErrorData([global::System.Runtime.InteropServices.InAttribute()] [global::System.Runtime.InteropServices.OptionalAttribute()] [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pParams);
    }
    
    /// <summary>
    /// Every member has an explicit value, so integers received from the COM side map to exactly
    /// these numbers, and the underlying type is int.
    /// </summary>
    public enum TempMethod
    {
        /// <summary>
        /// Zero is the enum's default, so an uninitialized TempMethod field reads as this member.
        /// </summary>
        TEMPMETHOD_NONE = 0,
        TEMPMETHOD_UNKNOWN = 1,
        TEMPMETHOD_MANUAL = 2,
        TEMPMETHOD_DEVICE = 3,
        TEMPMETHOD_REMOTE = 4,
        /// <summary>
        /// Values jump from 4 to 10, leaving 5 through 9 unnamed. (TempMethod)7 is still legal, and
        /// ToString returns "7"; use Enum.IsDefined to detect such values.
        /// </summary>
        PREDICT = 10,
        MONITOR = 11,
        IR = 12,
    }
    
    /// <summary>
    /// Explicit int values: 0 and 1 come first, then named modes run from 10 to 15 with nothing
    /// between 2 and 9.
    /// </summary>
    public enum TempMode
    {
        /// <summary>
        /// Default value of the enum, so a fresh field or array element holds this member.
        /// </summary>
        TEMPMODE_NONE = 0,
        TEMPMODE_UNKNOWN = 1,
        /// <summary>
        /// The first mode value is 10, so a cast from 2 through 9 yields an unnamed value rather
        /// than any member.
        /// </summary>
        ORAL = 10,
        RECTAL = 11,
        PED_AXIL = 12,
        CAL_KEY = 13,
        ADULT_AXIL = 14,
        TYMPANIC = 15,
    }
    
    /// <summary>
    /// Same numbering scheme as TempMode: 0 and 1 come first, then named values run from 10 to 13.
    /// </summary>
    public enum TempModule
    {
        /// <summary>
        /// Zero, and so the default for any field of this type.
        /// </summary>
        TEMPMOD_NONE = 0,
        TEMPMOD_UNKNOWN = 1,
        /// <summary>
        /// Named values start at 10; a cast from 5 gives an unnamed value, and Enum.IsDefined
        /// returns false for it.
        /// </summary>
        SURETEMP_SW = 10,
        SURETEMP = 11,
        SURETEMP_PLUS = 12,
        BRAUN_PRO4000 = 13,
    }
    
    /// <summary>
    /// Uses 0 and 1 first, then 10 through 13, the same scheme as the other enums here.
    /// </summary>
    public enum TempSureTempMode
    {
        /// <summary>
        /// Zero is this enum's default.
        /// </summary>
        SURETEMP_NONE = 0,
        SURETEMP_UNKNOWN = 1,
        SURETEMP_ORAL = 10,
        SURETEMP_ADULT_AXIL = 11,
        SURETEMP_PED_AXIL = 12,
        /// <summary>
        /// Highest named value, 13; a cast from 14 still compiles and runs but matches no member.
        /// </summary>
        SURETEMP_LAST = 13,
    }
}
#pragma warning restore CS1591
