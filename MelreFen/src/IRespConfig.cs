/*
 * Declares COM interop contracts and numeric code enums for a measurement SDK. IWAConnectivity
 * connects to an optional pathname and hands out configuration and device objects. The data
 * interfaces derive from ISDKData and share one shape: Request with an optional parameter set,
 * Properties for a config object, GetParams for a keyed parameter set, Execute for commands and
 * GetErrorData for errors. Each interface is bound by its Guid to an unmanaged object, so no C#
 * body runs for these calls. None uses PreserveSig, so a failing HRESULT from any call surfaces as
 * an exception rather than a return code.
 */
namespace MelreFen
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// Read and Execute from ISDKConfig are declared again here because an imported COM interface
    /// does not carry its base interface's slots. The inherited members must appear again in the
    /// base's order, with the same DispIds, or vtable calls land on the wrong method.
    /// </summary>
    [ComImport()]
    [Guid("9806F1D4-F2AA-4B78-A4EE-A00846EC21C9")]
    [TypeLibType(4288)]
    public interface IRespConfig : ISDKConfig
    {
        /// <summary>
        /// DispId 21 matches ISDKConfig.Read, so late-bound calls reach the same member.
        /// UnmanagedType.Struct marshals the object argument as a VARIANT, and Optional lets
        /// callers leave it out.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Read([In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParamSet);
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In] WASDKCommandID commandID, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParams);
    }
    
    /// <summary>
    /// Repeats all five ISDKData members in the base's order, for the same slot-layout reason as
    /// IRespConfig; it adds no members of its own.
    /// </summary>
    [ComImport()]
    [Guid("B1CD5C75-D7CE-4740-8250-6F2230F44B7A")]
    [TypeLibType(4288)]
    public interface IRespData : ISDKData
    {
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Request([In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParamSet);
        /// <summary>
        /// The result is typed as the base ISDKConfig. Casting it to a more specific config
        /// interface makes the runtime call QueryInterface, and the cast throws
        /// InvalidCastException if the object does not support that interface.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKConfig Properties();
        /// <summary>
        /// Picks one parameter set by WASDKParamSetID. Values inside it are then read and written
        /// one at a time through ISDKParams.Get and Set, keyed by WASDKParamID.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKParams GetParams([In] WASDKParamSetID id);
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In] WASDKCommandID commandID, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParams);
        /// <summary>
        /// Returns the error details as an interface pointer. The optional VARIANT argument follows
        /// the same omission rule as Request.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAErrorData GetErrorData([In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParams);
    }
    
    /// <summary>
    /// Base configuration contract with DispIds 21 and 22. Every derived config interface in this
    /// file lists these two members again in this order, so a change here has to be mirrored in
    /// IRespConfig, ISpO2Config, ITempConfig and IWeightConfig.
    /// </summary>
    [ComImport()]
    [Guid("A29B86C6-77FB-4B60-AA90-4DF620178708")]
    [TypeLibType(4288)]
    public interface ISDKConfig
    {
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Read([In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParamSet);
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In] WASDKCommandID commandID, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParams);
    }
    
    /// <summary>
    /// Base data contract. IRespData, ISessionData, ISpO2Data, ITempData and IWeightData each list
    /// these five members again in this order with DispIds 21 to 25, so adding or reordering a
    /// member here must be repeated in each of them.
    /// </summary>
    [ComImport()]
    [Guid("8009F19B-84DF-425C-AA47-F78179D3487E")]
    [TypeLibType(4288)]
    public interface ISDKData
    {
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Request([In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParamSet);
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKConfig Properties();
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKParams GetParams([In] WASDKParamSetID id);
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In] WASDKCommandID commandID, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParams);
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAErrorData GetErrorData([In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParams);
    }
    
    /// <summary>
    /// Keyed access to one parameter set. Both methods carry the value as a VARIANT, so Get returns
    /// a boxed object that the caller must cast to the type expected for that id.
    /// </summary>
    [ComImport()]
    [Guid("D7FB4314-70A9-409B-A861-95F7136CE3EF")]
    [TypeLibType(4288)]
    public interface ISDKParams
    {
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Set([In] WASDKParamID id, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get([In] WASDKParamID id);
    }
    
    /// <summary>
    /// Carries the five inherited ISDKData members plus GetCount. GetCount is declared last, so its
    /// vtable slot follows the inherited ones.
    /// </summary>
    [ComImport()]
    [Guid("E6652E34-E342-441A-9EEB-D0B58BAC0A31")]
    [TypeLibType(4288)]
    public interface ISessionData : ISDKData
    {
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Request([In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParamSet);
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKConfig Properties();
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKParams GetParams([In] WASDKParamSetID id);
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In] WASDKCommandID commandID, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParams);
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAErrorData GetErrorData([In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParams);
        /// <summary>
        /// DispId 13 sits outside the 21–25 block used by the inherited members, so late-bound
        /// calls to it do not collide with them. Moving this declaration above the inherited
        /// members would shift every vtable slot.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        int GetCount();
    }
    
    /// <summary>
    /// Restates ISDKParams' Set and Get with the same DispIds 20 and 21, keeping the base slot
    /// order for calls through this derived interface.
    /// </summary>
    [ComImport()]
    [Guid("6768988F-E2AE-4DBB-BBCD-9A1285C50DC4")]
    [TypeLibType(4288)]
    public interface ISessionMemoryParams : ISDKParams
    {
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Set([In] WASDKParamID id, [In, MarshalAs(UnmanagedType.Struct)] object newVal);
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Get([In] WASDKParamID id);
    }
    
    /// <summary>
    /// Same two members as ISDKConfig, in the same order and with the same DispIds.
    /// </summary>
    [ComImport()]
    [Guid("B4CCD204-C9CA-40B7-9F0C-796980E72220")]
    [TypeLibType(4288)]
    public interface ISpO2Config : ISDKConfig
    {
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Read([In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParamSet);
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In] WASDKCommandID commandID, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParams);
    }
    
    /// <summary>
    /// Mirrors ISDKData exactly, member for member, and adds nothing.
    /// </summary>
    [ComImport()]
    [Guid("2101C8CF-C69D-4E8F-ACDB-12FDB8A600B5")]
    [TypeLibType(4288)]
    public interface ISpO2Data : ISDKData
    {
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Request([In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParamSet);
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKConfig Properties();
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKParams GetParams([In] WASDKParamSetID id);
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In] WASDKCommandID commandID, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParams);
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAErrorData GetErrorData([In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParams);
    }
    
    /// <summary>
    /// Same two members as ISDKConfig, in the same order and with the same DispIds.
    /// </summary>
    [ComImport()]
    [Guid("159315B0-15A2-48A9-84B3-DA9A087962AC")]
    [TypeLibType(4288)]
    public interface ITempConfig : ISDKConfig
    {
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Read([In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParamSet);
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In] WASDKCommandID commandID, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParams);
    }
    
    /// <summary>
    /// Mirrors ISDKData exactly, member for member, and adds nothing.
    /// </summary>
    [ComImport()]
    [Guid("A8F837E7-A335-4800-AE70-201AC1169298")]
    [TypeLibType(4288)]
    public interface ITempData : ISDKData
    {
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Request([In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParamSet);
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKConfig Properties();
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKParams GetParams([In] WASDKParamSetID id);
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In] WASDKCommandID commandID, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParams);
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAErrorData GetErrorData([In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParams);
    }
    
    /// <summary>
    /// Top-level entry point with DispIds 1 to 5 and no base interface. Configuration and
    /// GetDevices return further COM objects.
    /// </summary>
    [ComImport()]
    [Guid("47136CA3-20FE-423D-A3E0-AED0E01A257D")]
    [TypeLibType(4288)]
    public interface IWAConnectivity
    {
        /// <summary>
        /// The pathname is an optional VARIANT, so Connect can be called with no argument.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Connect([In, MarshalAs(UnmanagedType.Struct)] [Optional] object varPathname);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect();
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAConfigManager Configuration();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WADevices GetDevices();
        /// <summary>
        /// Reports connection state as a plain bool and takes no arguments.
        /// </summary>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        bool IsConnected();
    }
    
    /// <summary>
    /// Same two members as ISDKConfig, in the same order and with the same DispIds.
    /// </summary>
    [ComImport()]
    [Guid("DE3D517C-D208-486F-A25C-A4C3DF3C6086")]
    [TypeLibType(4288)]
    public interface IWeightConfig : ISDKConfig
    {
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Read([In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParamSet);
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In] WASDKCommandID commandID, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParams);
    }
    
    /// <summary>
    /// Mirrors ISDKData exactly, member for member, and adds nothing.
    /// </summary>
    [ComImport()]
    [Guid("E4661275-9113-4BA8-B007-20875C7C3440")]
    [TypeLibType(4288)]
    public interface IWeightData : ISDKData
    {
        [DispId(21)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Request([In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParamSet);
        [DispId(22)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKConfig Properties();
        [DispId(23)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISDKParams GetParams([In] WASDKParamSetID id);
        [DispId(24)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Execute([In] WASDKCommandID commandID, [In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParams);
        [DispId(25)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        WAErrorData GetErrorData([In, MarshalAs(UnmanagedType.Struct)] [Optional] object pParams);
    }

    /// <summary>
    /// Values are explicit and grouped in numeric blocks: 0–4 for general entries, 16–21 for NIBP,
    /// 32–33 for temperature, 40 for SpO2, 48–49 for ECG, 56 for spirometry and 192–194 for the
    /// last group. Renumbering a member changes which name a stored or received number maps to.
    /// </summary>
    public enum ModuleSpecies
    {
        MODULE_STANDARD = 0,
        HOST = 1,
        HARDWARE = 2,
        BOOTLOADER = 3,
        BOOTRECOVERY = 4,
        NIBP_MODULE = 16,
        NIBP_SAFETYALG = 17,
        NIBP_STEPALG = 18,
        NIBP_FASTALG = 19,
        NIBP_NEONATSTEPALG = 20,
        NIBP_POEMALG = 21,
        TEMP_MODULE = 32,
        SURETEMPALG = 33,
        SPO2_MODULE = 40,
        ECG_MODULE = 48,
        MEANS = 49,
        SPIROMETRYMODULE = 56,
        FRONTEND = 192,
        PPP = 193,
        SECUREDIGITALCARD = 194,
    }

    /// <summary>
    /// The default value of this enum is NIBP_MMHG, because it is 0.
    /// </summary>
    public enum NIBPDisplayUnits
    {
        NIBP_MMHG = 0,
        NIBP_KPA = 1,
    }

    /// <summary>
    /// Has only the 0 member, so any other number cast to this type has no name.
    /// </summary>
    public enum NIBPExtStatus
    {
        NIBPEXTSTATUS_NONE = 0,
    }

    public enum NIBPMAPDisplay
    {
        NIBP_DISABLE = 0,
        NIBP_ENABLE = 1,
    }

    /// <summary>
    /// Entries 0–4 follow the same NONE, UNKNOWN, MANUAL, DEVICE, REMOTE layout as the other Method
    /// enums, and algorithm-specific entries start at 10. An uninitialised field of this type reads
    /// NIBPMETHOD_NONE.
    /// </summary>
    public enum NIBPMethod
    {
        NIBPMETHOD_NONE = 0,
        NIBPMETHOD_UNKNOWN = 1,
        NIBPMETHOD_MANUAL = 2,
        NIBPMETHOD_DEVICE = 3,
        NIBPMETHOD_REMOTE = 4,
        FAST_BP = 10,
        STEP_BP = 11,
        NEONATAL_STEP_BP = 12,
        LINEAR_DEFLATION_BP = 13,
    }

    /// <summary>
    /// Patient-category entries start at 10, leaving 2–9 unused. The default value of this enum is
    /// NIBPMODE_NONE.
    /// </summary>
    public enum NIBPMode
    {
        NIBPMODE_NONE = 0,
        NIBPMODE_UNKNOWN = 1,
        ADULT = 10,
        NEONATAL = 11,
        PEDIATRIC = 12,
    }

    /// <summary>
    /// NONE and UNKNOWN take 0 and 1, and named sources begin at 10.
    /// </summary>
    public enum NIBPSource
    {
        NIBPSOURCE_NONE = 0,
        NIBPSOURCE_UNKNOWN = 1,
        CVSM = 10,
        MODB = 11,
        MODF = 12,
        POEM = 13,
    }

    public enum PainExtStatus
    {
        PAINEXTSTATUS_NONE = 0,
    }

    /// <summary>
    /// Uses the same 0–4 layout as the other Method enums.
    /// </summary>
    public enum PainMethod
    {
        PAINMETHOD_NONE = 0,
        PAINMETHOD_UNKNOWN = 1,
        PAINMETHOD_MANUAL = 2,
        PAINMETHOD_DEVICE = 3,
        PAINMETHOD_REMOTE = 4,
    }

    public enum PainMode
    {
        PAINMODE_NONE = 0,
        PAINMODE_UNKNOWN = 1,
    }

    public enum PainSource
    {
        PAINSOURCE_NONE = 0,
        PAINSOURCE_UNKNOWN = 1,
    }

    public enum PatientExtStatus
    {
        PATIENTEXTSTATUS_NONE = 0,
    }

    public enum PatientMethod
    {
        PATIENTMETHOD_NONE = 0,
        PATIENTMETHOD_UNKNOWN = 1,
        PATIENTMETHOD_MANUAL = 2,
        PATIENTMETHOD_DEVICE = 3,
        PATIENTMETHOD_REMOTE = 4,
    }

    public enum PatientMode
    {
        PATIENTMODE_NONE = 0,
        PATIENTMODE_UNKNOWN = 1,
    }

    /// <summary>
    /// The barcode source is numbered 10, matching the pattern where entries after NONE and UNKNOWN
    /// start at 10.
    /// </summary>
    public enum PatientSource
    {
        PATIENTSOURCE_NONE = 0,
        PATIENTSOURCE_UNKNOWN = 1,
        PATIENTSOURCE_BARCODE = 10,
    }

    /// <summary>
    /// An unset value of this type is 0, which is AUTO_OVERWRITE.
    /// </summary>
    public enum RecordOverwriteAction
    {
        AUTO_OVERWRITE = 0,
        ASK_OVERWRITE = 1,
        DO_NOT_OVERWRITE = 2,
    }

    /// <summary>
    /// An unset value of this type is 0, which is SAVE_AUTOMATIC.
    /// </summary>
    public enum RecordSaveMethod
    {
        SAVE_AUTOMATIC = 0,
        SAVE_MANUAL = 1,
    }

    /// <summary>
    /// MEDIA_ALL is a member of its own with value 3. The enum has no Flags attribute, so it is not
    /// meant to be built by OR-ing the other members.
    /// </summary>
    public enum RecordSendMedia
    {
        MEDIA_RS232 = 0,
        MEDIA_USB = 1,
        MEDIA_TCPIP = 2,
        MEDIA_ALL = 3,
    }

    /// <summary>
    /// An unset value of this type is 0, which is SEND_AUTOMATIC.
    /// </summary>
    public enum RecordSendMethod
    {
        SEND_AUTOMATIC = 0,
        SEND_MANUAL = 1,
    }

    /// <summary>
    /// RECORD_STANDARD is 0, and the measurement kinds run consecutively from 1 to 9.
    /// </summary>
    public enum RecordSpecies
    {
        RECORD_STANDARD = 0,
        NIBP = 1,
        TEMPERATURE = 2,
        SPO2 = 3,
        HEIGHT = 4,
        WEIGHT = 5,
        CO2 = 6,
        RESTING_ECG = 7,
        STRESS_ECG = 8,
        SPIROMETRY = 9,
    }

    public enum RespExtStatus
    {
        RESPEXTSTATUS_NONE = 0,
    }

    public enum RespMethod
    {
        RESPMETHOD_NONE = 0,
        RESPMETHOD_UNKNOWN = 1,
        RESPMETHOD_MANUAL = 2,
        RESPMETHOD_DEVICE = 3,
        RESPMETHOD_REMOTE = 4,
    }

    public enum RespMode
    {
        RESPMODE_NONE = 0,
        RESPMODE_UNKNOWN = 1,
    }

    public enum RespSource
    {
        RESPSOURCE_NONE = 0,
        RESPSOURCE_UNKNOWN = 1,
    }

    /// <summary>
    /// Has no NONE member, so the default value 0 reads as ECGTEST.
    /// </summary>
    public enum SessionSpecies
    {
        ECGTEST = 0,
        ULTRARECORD = 1,
        SPIROTEST = 2,
    }

    /// <summary>
    /// Lists distinct SpO2 status codes 0–7, each one a separate case and not a combinable flag.
    /// </summary>
    public enum SpO2ExtStatus
    {
        SPO2EXTSTATUS_NONE = 0,
        SPO2_NOPROBE = 1,
        SPO2_NOTAVAIL = 2,
        SPO2_OUT_OF_TRACK = 3,
        SPO2_BAD = 4,
        SPO2_WAIT = 5,
        SPO2_SENSOR_BAD = 6,
        SPO2_FROZEN = 7,
    }

    public enum SpO2Method
    {
        SPO2METHOD_NONE = 0,
        SPO2METHOD_UNKNOWN = 1,
        SPO2METHOD_MANUAL = 2,
        SPO2METHOD_DEVICE = 3,
        SPO2METHOD_REMOTE = 4,
    }

    public enum SpO2Mode
    {
        SPO2MODE_NONE = 0,
        SPO2MODE_UNKNOWN = 1,
    }

    /// <summary>
    /// Named vendor entries run from 10 to 13, after the NONE and UNKNOWN entries at 0 and 1.
    /// </summary>
    public enum SpO2Module
    {
        SPO2SOURCE_NONE = 0,
        SPO2SOURCE_UNKNOWN = 1,
        NONIN = 10,
        NELLCOR_MP205 = 11,
        NELLCOR_MP506 = 12,
        MASIMO_MS11 = 13,
    }

    /// <summary>
    /// The default value 0 is DEG_F, so an unset unit reads as Fahrenheit.
    /// </summary>
    public enum TempDisplayUnits
    {
        DEG_F = 0,
        DEG_C = 1,
    }

    /// <summary>
    /// FINAL_* conditions use 1–5 and MONITOR_* conditions use 6–10. Combined conditions such as
    /// over-temperature with position have their own members rather than being formed by bitwise
    /// OR, since there is no Flags attribute.
    /// </summary>
    public enum TempExtStatus
    {
        TEMPEXTSTATUS_NONE = 0,
        FINAL_POSITION = 1,
        FINAL_OVER_TEMP = 2,
        FINAL_OVER_TEMP_POSITION = 3,
        FINAL_UNDER_TEMP = 4,
        FINAL_UNDER_TEMP_POSITION = 5,
        MONITOR_POSITION = 6,
        MONITOR_OVER_TEMP = 7,
        MONITOR_OVER_TEMP_POSITION = 8,
        MONITOR_UNDER_TEMP = 9,
        MONITOR_UNDER_TEMP_POSITION = 10,
    }
}
