#pragma warning disable 1591

namespace SPIROACTIVEXLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport and the Guid below tell the runtime that instances are COM objects. The new
    /// operator activates the class registered under that CLSID instead of running a managed
    /// constructor, and it throws a COMException if no such class is registered.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("A2E5E625-1A05-11D2-B861-68E905C10000")]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfacesAttribute("SPIROACTIVEXLib._DSpiroActiveXEvents\0\0")]
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class SpiroActiveXClass : _DSpiroActiveX, SpiroActiveX, _DSpiroActiveXEvents_Event {
        /// <summary>
        /// The events are extern because the runtime supplies their add and remove accessors.
        /// Attaching a handler connects a sink to the control's event source, and detaching it
        /// disconnects the sink. A handler receives nothing until it is attached, so attach
        /// handlers before starting work that raises events.
        /// </summary>
        public virtual extern event _DSpiroActiveXEvents_ClickEventHandler Click;
        public virtual extern event _DSpiroActiveXEvents_SpiroReportReadyEventHandler SpiroReportReady;
        public virtual extern event _DSpiroActiveXEvents_CalReportReadyEventHandler CalReportReady;
        public virtual extern event _DSpiroActiveXEvents_RequestSensorCalibrationEventHandler RequestSensorCalibration;
        public virtual extern event _DSpiroActiveXEvents_SpiroConfigChangedEventHandler SpiroConfigChanged;
        public virtual extern event _DSpiroActiveXEvents_CommonConfigChangedEventHandler CommonConfigChanged;
        public virtual extern event _DSpiroActiveXEvents_SpiroEndingEventHandler SpiroEnding;
        
        /// <summary>
        /// InternalCall means the runtime supplies the body and forwards the call to the control.
        /// Dispatch id 1 must match the number in the control's type library, as must every DispId
        /// here; a mismatch sends the call to a different member. The int result comes back as the
        /// control reports it, and this file gives it no meaning. Sex, race and indication are
        /// integer codes that the control defines. Weight is in kilograms and height in
        /// centimetres, as the names state.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(1)]
        public virtual extern int SetPatientData([MarshalAs(UnmanagedType.BStr)] string LastName, [MarshalAs(UnmanagedType.BStr)] string FirstName, [MarshalAs(UnmanagedType.BStr)] string MiddleName, [MarshalAs(UnmanagedType.BStr)] string PatientID, [MarshalAs(UnmanagedType.BStr)] string PatientDOB, int PatientSex, double PatientWeightInKg, double PatientHeightInCm, int PatientRaceCode, int IndicationCode);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(2)]
        public virtual extern void SetTechnicianName([MarshalAs(UnmanagedType.BStr)] string TechnicianName);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(3)]
        public virtual extern void AddMedication([MarshalAs(UnmanagedType.BStr)] string MedicationName);
        
        /// <summary>
        /// Only the path string crosses into the control as a BSTR, and the native side reads or
        /// writes the file. The FromFile and ToFile pairs further down for calibration reports,
        /// spiro configuration and common configuration follow the same pattern.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(4)]
        public virtual extern int GetSpiroReportToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(5)]
        public virtual extern int SetSpiroReportFromFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so the managed
        /// value is converted to the matching VARIANT type. For example, a string becomes a BSTR
        /// and an array a SAFEARRAY. SetCalReportDirect, SetSpiroConfigDirect and
        /// SetCommonConfigDirect pass their objects the same way.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(6)]
        public virtual extern int SetSpiroReportDirect([MarshalAs(UnmanagedType.Struct)] object SpiroReport);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(7)]
        public virtual extern int GetCalReportToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(8)]
        public virtual extern int SetCalReportFromFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(9)]
        public virtual extern int SetCalReportDirect([MarshalAs(UnmanagedType.Struct)] object CalReport);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(10)]
        public virtual extern void NoCalReport();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(11)]
        public virtual extern int GetSensorSerialNumber();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(12)]
        public virtual extern int StartSpiro();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(13)]
        public virtual extern int StartCalibration();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(14)]
        public virtual extern int GetSerialPort();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(15)]
        public virtual extern void SetSerialPort(int ComPort);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(16)]
        public virtual extern void SetInstNameAddress([MarshalAs(UnmanagedType.BStr)] string InstitutionName, [MarshalAs(UnmanagedType.BStr)] string InstitutionAddress);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(17)]
        public virtual extern int GetControlSoftwareVersion();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(18)]
        public virtual extern int SetPrinter([MarshalAs(UnmanagedType.BStr)] string PrinterName);
        
        /// <summary>
        /// The handle crosses as a 32-bit int, so a managed IntPtr window handle must be converted
        /// to int before this call.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(19)]
        public virtual extern void SetParentHandle(int ParentHandle);
        
        /// <summary>
        /// By default a bool on a COM method is marshaled as a VARIANT_BOOL, so true reaches the
        /// control as -1 and false as 0.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(20)]
        public virtual extern void SetReportStorageFormat(bool BrentwoodFormat);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(21)]
        public virtual extern int SetSpiroConfigFromFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(22)]
        public virtual extern int SetSpiroConfigDirect([MarshalAs(UnmanagedType.Struct)] object SpiroConfig);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(23)]
        public virtual extern int GetSpiroConfigToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(24)]
        public virtual extern int SetCommonConfigFromFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(25)]
        public virtual extern int SetCommonConfigDirect([MarshalAs(UnmanagedType.Struct)] object CommonConfig);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(26)]
        public virtual extern int GetCommonConfigToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(27)]
        public virtual extern void SetIndication([MarshalAs(UnmanagedType.BStr)] string strIndication);
        
        /// <summary>
        /// All five smoking values are plain ints. Any flag meaning for Smoker or QuitSmoking comes
        /// from the control, not from this declaration.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(28)]
        public virtual extern void SetPatSmokingHistory(int Smoker, int CigsPerDay, int SmokerYears, int QuitSmoking, int YearsSinceQuit);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(29)]
        public virtual extern void StartInPreBd();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(30)]
        public virtual extern int PrintCalReport();
        
        /// <summary>
        /// The string result arrives as a BSTR, which the marshaler copies into a managed string
        /// and then frees. A null BSTR comes back as null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(31)]
        public virtual extern string GetHandleSerialNumber();
        
        /// <summary>
        /// A DateTime return is converted from an OLE Automation DATE, the same conversion
        /// DateTime.FromOADate performs, so any time-of-day part in the value is kept.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(32)]
        public virtual extern System.DateTime GetCalibrationDate();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(33)]
        public virtual extern double GetCalCorrectionFactor();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(34)]
        public virtual extern string GetCalPerformedBy();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(35)]
        public virtual extern double GetCalTempDegC();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(36)]
        public virtual extern double GetCalPressure();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(37)]
        public virtual extern int GetSensorIdNumber();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(38)]
        public virtual extern double GetCalSyringeVol();
        
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(39)]
        public virtual extern string GetSyringeSerialNumber();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(40)]
        public virtual extern double GetCalVerifiedVolume();
        
        /// <summary>
        /// Yes-or-no answers here and in IsMultiFlowCalibration come back as int, not bool. Callers
        /// must compare against the values the control uses.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(41)]
        public virtual extern int IsDemoVersion();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(42)]
        public virtual extern int GetSpiroVersion();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(43)]
        public virtual extern void DoSetup();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(44)]
        public virtual extern int SetSensorSN([MarshalAs(UnmanagedType.BStr)] string pstrSN);
        
        /// <summary>
        /// These three getters read per-pump values of a multi-flow calibration, selected by
        /// PumpIdx. Only the control knows which indices are valid.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(45)]
        public virtual extern double GetMultiFlowCalFlow(int PumpIdx);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(46)]
        public virtual extern double GetMultiFlowCalVol(int PumpIdx);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(47)]
        public virtual extern double GetMultiFlowCalDiff(int PumpIdx);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(48)]
        public virtual extern int IsMultiFlowCalibration();
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(49)]
        public virtual extern void SetReqPhysician([MarshalAs(UnmanagedType.BStr)] string PhysicianName);
        
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(50)]
        public virtual extern void DoConfiguration();
        
        /// <summary>
        /// Disable is passed as a raw int rather than a bool, so the value reaches the control
        /// unchanged.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(51)]
        public virtual extern void DisableCommonConfig(int Disable);
        
        /// <summary>
        /// Dispatch id -552 is the standard DISPID_ABOUTBOX, which ActiveX containers use to show a
        /// control's About dialog. That is why this member falls outside the 1 to 51 numbering used
        /// by the others.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispIdAttribute(-552)]
        public virtual extern void AboutBox();
    }
}
