/*
 * Declares the managed side of a COM control that works with Holter reports. The class
 * `_DHolterReviewXEvents_SinkHelper` receives the control's three events and passes each one to a
 * .NET delegate. `HolterReviewXClass` is an imported class: when it is created, the runtime backs
 * it with the COM object registered under its GUID and forwards every member call to that object.
 * Its members load report data from a file, a VARIANT or a URL. They also export the report to a
 * file, PDF, JPEG or FTP, print it, and set or read patient, institution and recording details.
 */
namespace HOLTERREVIEWXLib {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    using Microsoft.Win32;
    
    
    /// <summary>
    /// With ClassInterfaceType.None no class interface is generated, so COM sees this sink only
    /// through `_DHolterReviewXEvents`. FHidden keeps it out of type-library browsing.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DHolterReviewXEvents_SinkHelper
      : _DHolterReviewXEvents
    {
        /// <summary>
        /// Holds a registration value for this sink. This class only sets it to zero in the
        /// constructor and never reads it, so any other value must be stored by the code that
        /// connects the sink.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Each of the three delegate fields is public and starts null. The method of the same name
        /// invokes it only when it has been assigned.
        /// </summary>
        public _DHolterReviewXEvents_ClickEventHandler m_ClickDelegate;
        
        public _DHolterReviewXEvents_HolterReportChangedEventHandler m_HolterReportChangedDelegate;
        
        public _DHolterReviewXEvents_HolterReviewEndingEventHandler m_HolterReviewEndingDelegate;
        
        /// <summary>
        /// Runs when the control raises Click. If no delegate is assigned the call does nothing and
        /// returns, so an unsubscribed event is dropped rather than failing.
        /// </summary>
        public void Click()
        {
            if ((m_ClickDelegate != null))
            {
                m_ClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Same pattern as Click: it forwards to `m_HolterReportChangedDelegate` if one is set and
        /// otherwise returns.
        /// </summary>
        public void HolterReportChanged()
        {
            if ((m_HolterReportChangedDelegate != null))
            {
                m_HolterReportChangedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Same pattern again, for `m_HolterReviewEndingDelegate`.
        /// </summary>
        public void HolterReviewEnding()
        {
            if ((m_HolterReviewEndingDelegate != null))
            {
                m_HolterReviewEndingDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create sinks. The constructor starts every
        /// sink with a zero cookie and no handlers.
        /// </summary>
        internal _DHolterReviewXEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_HolterReportChangedDelegate = null;
            m_HolterReviewEndingDelegate = null;
        }
    }

    /// <summary>
    /// ComImport with this GUID makes `new HolterReviewXClass()` create the COM object registered
    /// under that class id. ComSourceInterfaces names `_DHolterReviewXEvents` as the outgoing event
    /// interface, and the trailing `\0\0` ends that name list.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), Guid("24199306-7027-11D3-94BF-00105A090E08"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("HOLTERREVIEWXLib._DHolterReviewXEvents\0\0")]
    [ComImport]
    public class HolterReviewXClass : _DHolterReviewX, HolterReviewX, _DHolterReviewXEvents_Event
    {
        /// <summary>
        /// The three events have no managed body. The runtime wires adding and removing handlers to
        /// the control's event interface.
        /// </summary>
        public virtual extern event _DHolterReviewXEvents_ClickEventHandler Click;
        public virtual extern event _DHolterReviewXEvents_HolterReportChangedEventHandler HolterReportChanged;
        public virtual extern event _DHolterReviewXEvents_HolterReviewEndingEventHandler HolterReviewEnding;
        /// <summary>
        /// For every extern method below, InternalCall hands the call to the runtime's COM
        /// dispatch. PreserveSig keeps the declared signature, so the int results reach callers
        /// unchanged and callers must inspect them themselves. Each DispId must match the control's
        /// dispatch id, or calls reach the wrong member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern int SetReportDataFromFile([MarshalAs(UnmanagedType.BStr)] string FullFileName);
        
        /// <summary>
        /// UnmanagedType.Struct marshals the object argument as a COM VARIANT, so the report array
        /// has to be something the runtime can convert to a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern int SetReportDataDirect([MarshalAs(UnmanagedType.Struct)] object ReportDataArray);
        
        /// <summary>
        /// The file name is passed as a BSTR, like every string parameter marked BStr in this
        /// class.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern int GetReportDataToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern int PrintReport();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern int SetPrinter([MarshalAs(UnmanagedType.BStr)] string PrinterName);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void DoSetupDialog();
        
        /// <summary>
        /// The control allocates the returned BSTR, and the marshaler converts it into a .NET
        /// string.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetComments();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetInterpretation();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern int GetVersion();
        
        /// <summary>
        /// Both permissions are plain ints. Nothing here restricts their values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern void SetPermissions(int AllowPrint, int AllowEdit);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(12)]
        public virtual extern void UseBrentwoodFormat();
        
        /// <summary>
        /// The eight arguments are passed by position in exactly this order, so swapping the string
        /// parameters sends data to the wrong field. The date of birth is a string and the sex is
        /// an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(13)]
        public virtual extern void SetPatientData([MarshalAs(UnmanagedType.BStr)] string LastName, [MarshalAs(UnmanagedType.BStr)] string FirstName, [MarshalAs(UnmanagedType.BStr)] string MiddleName, [MarshalAs(UnmanagedType.BStr)] string PatientID, [MarshalAs(UnmanagedType.BStr)] string PatientDOB, int PatientSex, [MarshalAs(UnmanagedType.BStr)] string Physician, [MarshalAs(UnmanagedType.BStr)] string ReferredBy);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern int GetBestWidth();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern int GetBestHeight();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void DrawSummary();
        
        /// <summary>
        /// The parent window handle is passed as a 32-bit int, along with a report file and an ECG
        /// file path.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern int StartHolterReview(int ParentHandle, [MarshalAs(UnmanagedType.BStr)] string RepFile, [MarshalAs(UnmanagedType.BStr)] string EcgFile);
        
        /// <summary>
        /// The DateTime result is marshaled from the control's COM date value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern System.DateTime GetRecordingTime();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern int GetRecordingMinutes();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(20)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetAnalyzedChannel();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(21)]
        public virtual extern void SetInstitutionInfo([MarshalAs(UnmanagedType.BStr)] string strInstitutionName, [MarshalAs(UnmanagedType.BStr)] string strInstitutionAddress);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(22)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetInstitutionName();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(23)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetInstitutionAddress();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern int IsPacemakerReport();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(25)]
        public virtual extern void SetConfigFromFile([MarshalAs(UnmanagedType.BStr)] string pstrCommonConfig, [MarshalAs(UnmanagedType.BStr)] string pstrHolterConfig);
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(26)]
        public virtual extern void EndHolter();
        
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(27)]
        public virtual extern void DoConfiguration();
        
        /// <summary>
        /// -552 is the standard dispatch id for an ActiveX control's About box, which is why this
        /// member does not follow the numbering of the others.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(-552)]
        public virtual extern void AboutBox();
        
        /// <summary>
        /// The output path goes to the control, which writes the PDF itself and reports back
        /// through the int result.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(28)]
        public virtual extern int GetReportToPdfFile([MarshalAs(UnmanagedType.BStr)] string PdfFileName);
        
        /// <summary>
        /// Resolution and Compression are passed through as given, and no range is checked on the
        /// managed side.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(29)]
        public virtual extern int GetReportToJpegFile([MarshalAs(UnmanagedType.BStr)] string JpegFileName, int Resolution, int Compression);

		/// <summary>
		/// The URL is passed as a BSTR, and the int result is returned as the control produced it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(30)]
		public virtual extern int SetReportDataFromUrl( [MarshalAs( UnmanagedType.BStr )] string strUrl);        
        
        /// <summary>
        /// The user name and password travel as ordinary BSTR arguments together with the target
        /// file name.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [DispId(31)]
        public virtual extern int GetReportToFtpFile([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strPassword);      
    }
}
