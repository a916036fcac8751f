/*
 * Exposes an ActiveX control to .NET through COM interop. HolterAnalystXClass is a ComImport class
 * with no managed bodies, so every call goes through the runtime to the registered COM object
 * identified by its Guid. _DHolterAnalystXEvents_SinkHelper receives the control's four outgoing
 * events and forwards each one to whichever delegate is stored in its matching public field. The
 * delegate fields start as null and are filled from outside the sink, so an event that arrives
 * before a delegate is set is dropped without error.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace HOLTERANALYSTXLib
{

    /// <summary>
    /// FHidden marks the sink as hidden in type-library terms, and ClassInterfaceType.None stops
    /// the runtime from generating a class interface for it. COM therefore sees it only through
    /// _DHolterAnalystXEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DHolterAnalystXEvents_SinkHelper : _DHolterAnalystXEvents
    {

        /// <summary>
        /// Each delegate field may be null, and callers outside the class assign it directly. A
        /// null field makes the matching event method do nothing.
        /// </summary>
        public _DHolterAnalystXEvents_ClickEventHandler m_ClickDelegate;

        public _DHolterAnalystXEvents_HolterReportReadyEventHandler m_HolterReportReadyDelegate;

        public _DHolterAnalystXEvents_HolterReportChangedEventHandler m_HolterReportChangedDelegate;

        public _DHolterAnalystXEvents_HolterAnalystEndingEventHandler m_HolterAnalystEndingDelegate;

        /// <summary>
        /// The constructor sets this to 0, and nothing in this class reads or changes it
        /// afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// This is called by the COM side when the control raises Click. It takes no arguments and
        /// returns nothing, so no event data reaches the handler.
        /// </summary>
        public void Click()
        {
            // The null test lets the sink exist and receive calls before any handler is attached,
            // without throwing.
            if (m_ClickDelegate != null)
                m_ClickDelegate();
        }

        /// <summary>
        /// HolterReportReady, HolterReportChanged and HolterAnalystEnding follow the same pattern
        /// as Click: a parameterless forward to one delegate, guarded by a null test.
        /// </summary>
        public void HolterReportReady()
        {
            if (m_HolterReportReadyDelegate != null)
                m_HolterReportReadyDelegate();
        }

        public void HolterReportChanged()
        {
            if (m_HolterReportChangedDelegate != null)
                m_HolterReportChangedDelegate();
        }

        public void HolterAnalystEnding()
        {
            if (m_HolterAnalystEndingDelegate != null)
                m_HolterAnalystEndingDelegate();
        }

        /// <summary>
        /// Only code in this assembly can create a sink, because the constructor is internal. The
        /// sink starts with no handlers and a zero cookie.
        /// </summary>
        internal _DHolterAnalystXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_HolterReportReadyDelegate = null;
            m_HolterReportChangedDelegate = null;
            m_HolterAnalystEndingDelegate = null;
        }
    }


    /// <summary>
    /// The interface list is a null-separated string ending in two nulls. It names
    /// _DHolterAnalystXEvents as the control's only source (event) interface.
    /// </summary>
    [ComSourceInterfaces("HOLTERANALYSTXLib._DHolterAnalystXEvents\0\0")]
    [Guid("2EC91965-62DD-11D3-94B4-00105A090E08")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class HolterAnalystXClass : _DHolterAnalystX, HolterAnalystX, _DHolterAnalystXEvents_Event
    {
        /// <summary>
        /// These four events have no managed body. A subscribed handler must match the named
        /// delegate type, which takes no arguments.
        /// </summary>
        public virtual extern event _DHolterAnalystXEvents_ClickEventHandler Click;
        public virtual extern event _DHolterAnalystXEvents_HolterReportReadyEventHandler HolterReportReady;
        public virtual extern event _DHolterAnalystXEvents_HolterReportChangedEventHandler HolterReportChanged;
        public virtual extern event _DHolterAnalystXEvents_HolterAnalystEndingEventHandler HolterAnalystEnding;
        /// <summary>
        /// Every method below is extern with InternalCall, so the runtime dispatches it to the COM
        /// object. PreserveSig keeps the managed signature as the native one, so failure codes are
        /// not turned into exceptions. Each string is passed as a BSTR.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetPatientData([MarshalAs(UnmanagedType.BStr)] string LastName, [MarshalAs(UnmanagedType.BStr)] string FirstName, [MarshalAs(UnmanagedType.BStr)] string MiddleName, [MarshalAs(UnmanagedType.BStr)] string PatientID, [MarshalAs(UnmanagedType.BStr)] string PatientDOB, int PatientSex, [MarshalAs(UnmanagedType.BStr)] string Physician, [MarshalAs(UnmanagedType.BStr)] string ReferredBy);

        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AddMedication(int MedCode, [MarshalAs(UnmanagedType.BStr)] string MedicationName, [MarshalAs(UnmanagedType.BStr)] string Dosage, [MarshalAs(UnmanagedType.BStr)] string Schedule);

        [DispId(3)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetTestData([MarshalAs(UnmanagedType.BStr)] string Indication, [MarshalAs(UnmanagedType.BStr)] string Technician);

        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetPrevReportData([MarshalAs(UnmanagedType.BStr)] string RepType, [MarshalAs(UnmanagedType.BStr)] string RepDate, [MarshalAs(UnmanagedType.BStr)] string ReviewDate, [MarshalAs(UnmanagedType.BStr)] string ReviewedBy, [MarshalAs(UnmanagedType.BStr)] string Interp, [MarshalAs(UnmanagedType.BStr)] string Comments);

        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetConfig(int DateFormat, int TimeFormat, [MarshalAs(UnmanagedType.BStr)] string InstitutionName);

        /// <summary>
        /// The int result of PrintReport, SetPrinter, StartHolter and the GetReportTo methods comes
        /// straight from the control. No managed code here interprets it.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int PrintReport([MarshalAs(UnmanagedType.BStr)] string PassWord, [MarshalAs(UnmanagedType.BStr)] string RepFile, [MarshalAs(UnmanagedType.BStr)] string EcgFile);

        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetPrinter([MarshalAs(UnmanagedType.BStr)] string PrinterName);

        /// <summary>
        /// This call takes no arguments and returns nothing, so it can only change state inside the
        /// control.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void UseLanbezoStorageFormat();

        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetVersion();

        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so the caller may pass any value
        /// the runtime can convert to one.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SetReportDataDirect([MarshalAs(UnmanagedType.Struct)] object ReportDataArray);

        /// <summary>
        /// ParentHandle is passed as an int, not as an IntPtr.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int StartHolter([MarshalAs(UnmanagedType.BStr)] string PassWord, [MarshalAs(UnmanagedType.BStr)] string RepFile, [MarshalAs(UnmanagedType.BStr)] string EcgFile, int ParentHandle, int bToReanalyze, int bToEdit);

        /// <summary>
        /// GetInterpretation, GetComments and the two GetInstitution methods return a BSTR, which
        /// the runtime converts to a managed string.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetInterpretation();

        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetComments();

        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetInstitutionInfo([MarshalAs(UnmanagedType.BStr)] string strInstitutionName, [MarshalAs(UnmanagedType.BStr)] string strInstitutionAddress);

        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetInstitutionName();

        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetInstitutionAddress();

        /// <summary>
        /// By default, DateTime marshals from an OLE Automation DATE, so the value's precision and
        /// range are those of that type.
        /// </summary>
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern DateTime GetRecordingTime();

        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int IsPacemakerReport();

        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetConfigFromFile([MarshalAs(UnmanagedType.BStr)] string pstrCommonConfig, [MarshalAs(UnmanagedType.BStr)] string pstrHolterConfig);

        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void EndHolter();

        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetPacemakerPatient(int bPacemakerPatient);

        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DoConfiguration();

        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetPermissions(int bAllowPrint, int bAllowEdit);

        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetCheckedOutHolterKey();

        /// <summary>
        /// The DispId here is negative and sits out of sequence with the others. Dispatch goes by
        /// this number, not by the method's position in the class.
        /// </summary>
        [DispId(-552)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();

        /// <summary>
        /// DispIds 23 to 25 come after 26, 27 and -552 in declaration order. Each DispId only has
        /// to match the control's own dispatch table.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetReportToPdfFile([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string RepFile, [MarshalAs(UnmanagedType.BStr)] string EcgFile);

        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetReportToJpegFile([MarshalAs(UnmanagedType.BStr)] string JpegFileName, int Resolution, int Compression, [MarshalAs(UnmanagedType.BStr)] string RepFile, [MarshalAs(UnmanagedType.BStr)] string EcgFile);

        /// <summary>
        /// Unlike GetReportToPdfFile and GetReportToJpegFile, this method takes no RepFile or
        /// EcgFile argument. It takes a user name and password string instead.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetReportToFtpFile([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strPassword);
    }
}
