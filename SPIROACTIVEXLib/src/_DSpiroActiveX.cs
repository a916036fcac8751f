/*
 * Declares the managed view of a COM control's dispatch interface so that .NET code can drive it.
 * Each call is late-bound through IDispatch by its DispId rather than by a vtable slot, and the
 * runtime's COM interop supplies every method body. Strings cross as BSTRs and object parameters
 * as VARIANTs, so callers pass plain managed types. The DispIds run without gaps from 1 to 51,
 * written in a mix of decimal and hex, plus one stock negative id. These numbers, not the method
 * names or their order in the file, decide which control member is invoked.
 */
namespace SPIROACTIVEXLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid must equal the interface id in the control's type library, because casting the COM
    /// object to this interface queries for that id. FHidden keeps the interface out of type
    /// browsers, and ComImport marks it as defined by COM rather than implemented here.
    /// </summary>
    [Guid("A2E5E623-1A05-11D2-B861-68E905C10000"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), ComImport]
    public interface _DSpiroActiveX
    {
        /// <summary>
        /// The ten arguments are bound by position through IDispatch, so their order must match the
        /// control's definition. The five strings go as BSTRs, sex, race and indication as ints,
        /// and weight and height as doubles. The int result is whatever the control returns, and
        /// nothing here gives it a meaning.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetPatientData([MarshalAs(UnmanagedType.BStr)] string LastName, [MarshalAs(UnmanagedType.BStr)] string FirstName, [MarshalAs(UnmanagedType.BStr)] string MiddleName, [MarshalAs(UnmanagedType.BStr)] string PatientID, [MarshalAs(UnmanagedType.BStr)] string PatientDOB, int PatientSex, double PatientWeightInKg, double PatientHeightInCm, int PatientRaceCode, int IndicationCode);
        /// <summary>
        /// Returns nothing, so the caller gets no status back from this call or from the other void
        /// members.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetTechnicianName([MarshalAs(UnmanagedType.BStr)] string TechnicianName);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddMedication([MarshalAs(UnmanagedType.BStr)] string MedicationName);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSpiroReportToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetSpiroReportFromFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetSpiroReportDirect([MarshalAs(UnmanagedType.Struct)] object SpiroReport);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCalReportToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCalReportFromFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCalReportDirect([MarshalAs(UnmanagedType.Struct)] object CalReport);
        [DispId(10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NoCalReport();
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSensorSerialNumber();
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int StartSpiro();
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int StartCalibration();
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSerialPort();
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSerialPort(int ComPort);
        /// <summary>
        /// 0x10 is 16, directly after DispId 15, so the switch to hex leaves no gap in the ids.
        /// </summary>
        [DispId(0x10), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetInstNameAddress([MarshalAs(UnmanagedType.BStr)] string InstitutionName, [MarshalAs(UnmanagedType.BStr)] string InstitutionAddress);
        [DispId(0x11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetControlSoftwareVersion();
        [DispId(0x12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetPrinter([MarshalAs(UnmanagedType.BStr)] string PrinterName);
        [DispId(0x13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetParentHandle(int ParentHandle);
        /// <summary>
        /// Decimal 20 equals 0x14, so it follows 0x13 with no gap. Likewise 30 is 0x1e, 40 is 0x28
        /// and 50 is 0x32.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetReportStorageFormat(bool LanbezoFormat);
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetSpiroConfigFromFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetSpiroConfigDirect([MarshalAs(UnmanagedType.Struct)] object SpiroConfig);
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSpiroConfigToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCommonConfigFromFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetCommonConfigDirect([MarshalAs(UnmanagedType.Struct)] object CommonConfig);
        [DispId(0x1a), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCommonConfigToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(0x1b), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetIndication([MarshalAs(UnmanagedType.BStr)] string strIndication);
        [DispId(0x1c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPatSmokingHistory(int Smoker, int CigsPerDay, int SmokerYears, int QuitSmoking, int YearsSinceQuit);
        [DispId(0x1d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void StartInPreBd();
        [DispId(30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int PrintCalReport();
        /// <summary>
        /// The return attribute makes the control's BSTR result arrive as a managed string.
        /// </summary>
        [DispId(0x1f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetHandleSerialNumber();
        /// <summary>
        /// The interop layer converts the control's COM DATE result to System.DateTime.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        System.DateTime GetCalibrationDate();
        [DispId(0x21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetCalCorrectionFactor();
        [DispId(0x22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetCalPerformedBy();
        [DispId(0x23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetCalTempDegC();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x24)]
        double GetCalPressure();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x25)]
        int GetSensorIdNumber();
        [DispId(0x26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetCalSyringeVol();
        [DispId(0x27), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetSyringeSerialNumber();
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetCalVerifiedVolume();
        /// <summary>
        /// Returns an int rather than a bool, so callers test the value themselves; the same holds
        /// for IsMultiFlowCalibration.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x29)]
        int IsDemoVersion();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2a)]
        int GetSpiroVersion();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2b)]
        void DoSetup();
        /// <summary>
        /// Takes the serial number as a string, while GetSensorSerialNumber returns an int.
        /// </summary>
        [DispId(0x2c), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetSensorSN([MarshalAs(UnmanagedType.BStr)] string pstrSN);
        /// <summary>
        /// Each of the three multi-flow getters takes a PumpIdx; the range of valid indexes is set
        /// by the control, not by this interface.
        /// </summary>
        [DispId(0x2d), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetMultiFlowCalFlow(int PumpIdx);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x2e)]
        double GetMultiFlowCalVol(int PumpIdx);
        [DispId(0x2f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        double GetMultiFlowCalDiff(int PumpIdx);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x30)]
        int IsMultiFlowCalibration();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x31)]
        void SetReqPhysician([MarshalAs(UnmanagedType.BStr)] string PhysicianName);
        [DispId(50), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoConfiguration();
        /// <summary>
        /// The flag is an int rather than a bool, so the values it accepts are defined by the
        /// control.
        /// </summary>
        [DispId(0x33), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DisableCommonConfig(int Disable);
        /// <summary>
        /// -552 is the stock COM DISPID_ABOUTBOX, the id that hosts use to show a control's about
        /// dialog. That is why it stands apart from the 1 to 51 range.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
}
