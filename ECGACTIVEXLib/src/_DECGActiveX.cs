/*
 * Declares the managed view of a COM control that drives an ECG session: one dispatch interface
 * the host calls into, one event interface the control calls back through, and one parameterless
 * delegate per event. Every member carries a fixed DispId, and that number, not the method name or
 * its position, is what selects the operation at run time. Strings cross as BSTRs and two report
 * getters return VARIANTs, so callers work with ordinary .NET strings and objects. The interfaces
 * have no bodies here; the runtime builds the call path from the attributes.
 */
namespace ECGACTIVEXLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// InterfaceType(2) marks this as a pure dispatch interface, so each call is routed through
    /// IDispatch by its DispId. Renumbering a DispId would silently invoke a different operation in
    /// the control.
    /// </summary>
    [Guid("4CE132A4-89E8-11D1-9D2E-444553540000")]
    [TypeLibType(4112)]
    [ComImport()]
    [InterfaceType(2)]
    public interface _DECGActiveX
    {
        /// <summary>
        /// Each string parameter marked BStr is passed as a COM BSTR and freed by the marshaller
        /// after the call. Integer results are whatever the control returns; their meanings are not
        /// defined in this file.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int StartECG([MarshalAs(UnmanagedType.BStr)] string strPassWord);
        
        /// <summary>
        /// The date of birth is passed as a string and sex as an int, so any format or coding rules
        /// are enforced by the control, not by this signature.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetPatientData([MarshalAs(UnmanagedType.BStr)] string LastName, [MarshalAs(UnmanagedType.BStr)] string FirstName, 
                           [MarshalAs(UnmanagedType.BStr)] string MiddleName, [MarshalAs(UnmanagedType.BStr)] string PatientID, 
                           [MarshalAs(UnmanagedType.BStr)] string PatientDOB, int PatientSex);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetECGReportLength();
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetRRReportLength();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetECGReportToFile([MarshalAs(UnmanagedType.BStr)] string FullFileName);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetRRReportToFile([MarshalAs(UnmanagedType.BStr)] string FullFileName);
        
        /// <summary>
        /// This setter returns nothing, so the caller gets no status from it; the paired getter
        /// under DispId 8 is the only way to read the value back.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetSerialPort(int ComPort);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSerialPort();
        
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetInstitutionName([MarshalAs(UnmanagedType.BStr)] string InstName);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddMedication([MarshalAs(UnmanagedType.BStr)] string MedicationName);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AddHistory([MarshalAs(UnmanagedType.BStr)] string HistoryStatement);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetControlVersion();
        
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetAnalysisVersion();
        
        /// <summary>
        /// The string getters return BSTRs that the marshaller turns into .NET strings.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFirstName();
        
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetInstitutionName();
        
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetLastName();
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMiddleName();
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetPatientID();
        
        /// <summary>
        /// Both values are plain ints, and no range is checked on the managed side.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetBloodPressure(int SystolicBP, int DiastolicBP);
        
        /// <summary>
        /// Metric weight and height travel as doubles. DispId 30 takes the same two quantities in
        /// pounds and inches, so a caller should use only the method that matches its units.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetPatientWeightHeight(double WeightInKgs, double HeightInCm);
        
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetTechnicianName([MarshalAs(UnmanagedType.BStr)] string TechnicianName);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetPrinter([MarshalAs(UnmanagedType.BStr)] string PrinterName);
        
        /// <summary>
        /// The parent handle crosses as a 32-bit int, so a window handle must be converted to int
        /// before the call.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetParentHandle(int ParentHandle);
        
        /// <summary>
        /// UnmanagedType.Struct marks the return as a VARIANT, which reaches the caller as a plain
        /// object. Its runtime type is set by the control, so callers must inspect or cast it
        /// before use.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetECGReportToMemory();
        
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetRRReportToMemory();
        
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetPhysician([MarshalAs(UnmanagedType.BStr)] string strPhysicianName);
        
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void EndEcg();
        
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DisableAnalysis(int Disable);
        
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetConfigFromFile([MarshalAs(UnmanagedType.BStr)] string pstrCommonConfig, [MarshalAs(UnmanagedType.BStr)] string pstrEcgConfig);
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SetWeightHeightInEnglishUnit(double WeightInLbs, double HeightInInches);
        
        /// <summary>
        /// The negative DispIds here and in the event interface are standard reserved dispatch ids
        /// used by COM hosts, not numbers private to the control.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
    }
    
    /// <summary>
    /// The control raises its events through this dispatch interface; a host sink must answer these
    /// DispIds for the callbacks to arrive.
    /// </summary>
    [Guid("4CE132A5-89E8-11D1-9D2E-444553540000")]
    [InterfaceType(2)]
    [TypeLibType(4096)]
    [ComImport()]
    public interface _DECGActiveXEvents
    {
        /// <summary>
        /// None of these callbacks carries data, so a handler that needs details must query the
        /// control through the main interface.
        /// </summary>
        [DispId(-600)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Click();
        
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ECGReportReady();
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void RRReportReady();
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ECGEnding();
    }
    
    /// <summary>
    /// These delegates mirror the four event methods one for one, all parameterless.
    /// ComVisible(false) keeps them out of any COM type library, so they exist only for managed
    /// handlers.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DECGActiveXEvents_ClickEventHandler();
    
    [ComVisible(false)]
    public delegate void _DECGActiveXEvents_ECGReportReadyEventHandler();
    
    [ComVisible(false)]
    public delegate void _DECGActiveXEvents_RRReportReadyEventHandler();
    
    [ComVisible(false)]
    public delegate void _DECGActiveXEvents_ECGEndingEventHandler();
}
