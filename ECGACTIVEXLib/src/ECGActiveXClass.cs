/*
 * Declares a managed wrapper for a COM ActiveX control class, with no method bodies: ComImport
 * with extern InternalCall members makes the runtime create the COM object and forward each call
 * to it. The class implements _DECGActiveX, ECGActiveX and _DECGActiveXEvents_Event, so callers
 * can reach it through any of those interfaces. Each method is matched to a control member by its
 * DispId, and strings cross as BSTRs. Its four events come from the source interface
 * _DECGActiveXEvents, which _DECGActiveXEvents_SinkHelper implements with one delegate per event.
 */
#pragma warning disable 1591

namespace ECGACTIVEXLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so only the
    /// listed interfaces are exposed. The Guid is the COM class id used to create the object, and
    /// FCanCreate with FControl mark it as a creatable control.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("4CE132A6-89E8-11D1-9D2E-444553540000")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ComSourceInterfaces("ECGACTIVEXLib._DECGActiveXEvents\0\0")]
    [ComImport]
    public class ECGActiveXClass : _DECGActiveX, ECGActiveX, _DECGActiveXEvents_Event
    {
        /// <summary>
        /// These events are extern, so adding or removing a handler is done by the runtime rather
        /// than by code in this class.
        /// </summary>
        public virtual extern event _DECGActiveXEvents_ClickEventHandler Click;
        public virtual extern event _DECGActiveXEvents_ECGReportReadyEventHandler ECGReportReady;
        public virtual extern event _DECGActiveXEvents_RRReportReadyEventHandler RRReportReady;
        public virtual extern event _DECGActiveXEvents_ECGEndingEventHandler ECGEnding;
        /// <summary>
        /// PreserveSig keeps each int result exactly as the control returns it, with no
        /// HRESULT-to-exception mapping, so callers must check those values themselves.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x15)]
        public virtual extern void SetTechnicianName([MarshalAs(UnmanagedType.BStr)] string TechnicianName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void AddMedication([MarshalAs(UnmanagedType.BStr)] string MedicationName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void AddHistory([MarshalAs(UnmanagedType.BStr)] string HistoryStatement);
        /// <summary>
        /// DispId -552 is the standard stock id for an about box.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        /// <summary>
        /// Metric counterpart of SetWeightHeightInEnglishUnit (DispId 30). Both return an int whose
        /// meaning is set by the control, not by this wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x14)]
        public virtual extern int SetPatientWeightHeight(double WeightInKgs, double HeightInCm);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1b)]
        public virtual extern void EndEcg();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x13)]
        public virtual extern int SetBloodPressure(int SystolicBP, int DiastolicBP);
        /// <summary>
        /// ECG report data is reachable three ways: written to the named file here, read as a
        /// VARIANT from GetECGReportToMemory, or sized by GetECGReportLength. The RR report has the
        /// same three members (DispIds 6, 0x19, 4).
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int GetECGReportToFile([MarshalAs(UnmanagedType.BStr)] string FullFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern int GetAnalysisVersion();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetFirstName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void SetInstitutionName([MarshalAs(UnmanagedType.BStr)] string InstName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetInstitutionName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern int GetControlVersion();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern int GetSerialPort();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x11)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMiddleName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetLastName();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int GetRRReportToFile([MarshalAs(UnmanagedType.BStr)] string FullFileName);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x12)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetPatientID();
        /// <summary>
        /// DispId 1 takes one string, marshaled as a BSTR, and returns an int. EndEcg (0x1b) takes
        /// nothing and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern int StartECG([MarshalAs(UnmanagedType.BStr)] string strPassWord);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1a)]
        public virtual extern void SetPhysician([MarshalAs(UnmanagedType.BStr)] string strPhysicianName);
        /// <summary>
        /// UnmanagedType.Struct marshals a COM VARIANT, so the caller gets a plain object and must
        /// cast it to whatever type the control puts in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x19)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetRRReportToMemory();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(30)]
        public virtual extern int SetWeightHeightInEnglishUnit(double WeightInLbs, double HeightInInches);
        /// <summary>
        /// Both configuration arguments are separate BSTR strings passed in a single call.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1d)]
        public virtual extern void SetConfigFromFile([MarshalAs(UnmanagedType.BStr)] string pstrCommonConfig, [MarshalAs(UnmanagedType.BStr)] string pstrEcgConfig);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int GetECGReportLength();
        /// <summary>
        /// The flag travels as an int rather than a bool, matching the control's signature.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x1c)]
        public virtual extern void DisableAnalysis(int Disable);
        /// <summary>
        /// The handle is passed as a 32-bit int, not an IntPtr.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x17)]
        public virtual extern void SetParentHandle(int ParentHandle);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int GetRRReportLength();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x18)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetECGReportToMemory();
        /// <summary>
        /// Arguments run last name first. The date of birth goes as a string and the sex as an int,
        /// so any formatting or coding of those values is up to the caller and the control.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int SetPatientData([MarshalAs(UnmanagedType.BStr)] string LastName, [MarshalAs(UnmanagedType.BStr)] string FirstName, [MarshalAs(UnmanagedType.BStr)] string MiddleName, [MarshalAs(UnmanagedType.BStr)] string PatientID, [MarshalAs(UnmanagedType.BStr)] string PatientDOB, int PatientSex);
        /// <summary>
        /// Pairs with GetSerialPort (DispId 8); both use a plain int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void SetSerialPort(int ComPort);
        /// <summary>
        /// Returns an int from the control for the given printer name string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(0x16)]
        public virtual extern int SetPrinter([MarshalAs(UnmanagedType.BStr)] string PrinterName);
    }
}
