/*
 * Declares a managed COM wrapper for an ActiveX control. Constructing it with new makes the
 * runtime create the native object registered under the class Guid. Each extern member has no
 * managed body; the call is forwarded to the control's dispatch member with the matching DispId.
 * Strings cross as BSTRs, objects as VARIANTs and ref ints by reference. The nine events are
 * backed by the control's outgoing source interface. Every result, including each int return,
 * comes straight from the native control, and nothing in this class checks it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ERCACTIVEXLib
{
	/// <summary>
	/// The Guid and the source-interface name bind this type to the native class and its outgoing
	/// interface, so changing either binds to a different class or leaves the events without a
	/// source. The source-interface name uses the attribute's list format: names separated by a
	/// null, with the list ending in a double null. FCanCreate and FControl mark the class as
	/// creatable and as a control a host can site.
	/// </summary>
	[ComImport]
	[ComSourceInterfaces("ERCACTIVEXLib._DERCActiveXEvents\0\0")]
	[Guid("59B2DCC6-A38F-11D1-9D2E-444553540000")]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl)]
	public class ERCActiveXClass : _DERCActiveX, ERCActiveX, _DERCActiveXEvents_Event
	{
		/// <summary>
		/// These events have no managed implementation; the runtime wires them to the source
		/// interface named in the attribute above. A handler added here runs when the control
		/// raises the matching event, and it stays attached until it is removed.
		/// </summary>
		public virtual extern event _DERCActiveXEvents_ClickEventHandler Click;
		public virtual extern event _DERCActiveXEvents_ReportDataChangedEventHandler ReportDataChanged;
		public virtual extern event _DERCActiveXEvents_ReviewEndingEventHandler ReviewEnding;
		/// <summary>
		/// This event and the next are separate members of the source interface, so a handler on
		/// one never sees the other's notifications.
		/// </summary>
		public virtual extern event _DERCActiveXEvents_DoSpiroPostEventHandler DoSpiroPost;
		public virtual extern event _DERCActiveXEvents_ReturnToSpiroTestEventHandler ReturnToSpiroTest;
		public virtual extern event _DERCActiveXEvents_RequestSerialCompareEventHandler RequestSerialCompare;
		public virtual extern event _DERCActiveXEvents_RequestSpiroTrendingEventHandler RequestSpiroTrending;
		/// <summary>
		/// Configuration changes come through two separate events, so a host that caches both
		/// configurations must subscribe to both to hear every change.
		/// </summary>
		public virtual extern event _DERCActiveXEvents_SpiroConfigChangedEventHandler SpiroConfigChanged;
		public virtual extern event _DERCActiveXEvents_CommonConfigChangedEventHandler CommonConfigChanged;
		/// <summary>
		/// InternalCall with PreserveSig means the runtime dispatches this call by DispId, not by
		/// method name or declaration position. Renumbering an id here would silently route the
		/// call to a different native member. The int result is handed back unchanged, and the
		/// caller must interpret it.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(1)]
		public virtual extern int SetReportDataFromFile([MarshalAs(UnmanagedType.BStr)] string FullFileName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(2)]
		public virtual extern int StartECGReview();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		public virtual extern void EndReview();

		/// <summary>
		/// Returns a raw int code; no enum in this class maps its values, so any meaning lives in
		/// the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern int GetReportType();

		/// <summary>
		/// For a BStr return, the marshaler copies the native string into a managed string and
		/// frees the native BSTR. The caller therefore owns only the managed copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetECGDiagnosticStatements();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern int GetECGHr();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern int GetECGPRInterval();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(8)]
		public virtual extern int GetECGQTInterval();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(9)]
		public virtual extern int GetECGQTcInterval();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(10)]
		public virtual extern int GetECGQRSDuration();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(11)]
		public virtual extern int GetECGPWaveAxis();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(12)]
		public virtual extern int GetECGQrsWaveAxis();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(13)]
		public virtual extern int GetECGTWaveAxis();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(14)]
		public virtual extern int GetECGDiastolicBP();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(15)]
		public virtual extern int GetECGSystolicBP();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(16)]
		public virtual extern int GetRRNumBeats();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(17)]
		public virtual extern int GetRRNumNormalBeats();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(18)]
		public virtual extern int GetRRMeanHR();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(19)]
		public virtual extern int GetRRMeanRRInterval();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(20)]
		public virtual extern int GetRRMaxRRInterval();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(21)]
		public virtual extern int GetRRMinRRInterval();

		/// <summary>
		/// A double comes back as the native value with no rounding or unit conversion in this
		/// class; the same holds for the other double getters.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(22)]
		public virtual extern double GetRRStd();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(23)]
		public virtual extern double GetRRCV();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(24)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetLastName();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(25)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetFirstName();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(26)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetMiddleName();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(27)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPatientID();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(28)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetPatientDOB();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(29)]
		public virtual extern int GetPatientSex();

		/// <summary>
		/// Paired by name with GetMedicationCount, but this class checks no index. How an index
		/// outside the stored range is handled is left to the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(30)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetMedication(int MedicationIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(31)]
		public virtual extern int GetMedicationCount();

		/// <summary>
		/// Same pattern as GetMedication: the int index goes through unchecked, and the string
		/// comes back as a managed copy.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(32)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetHistory(int HistoryIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(33)]
		public virtual extern int GetHistoryCount();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(34)]
		public virtual extern int PrintReport();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(35)]
		public virtual extern int SendByEMail();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(36)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetComments();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(37)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetTechnician();

		/// <summary>
		/// The flag comes back as a signed byte rather than a bool, so callers must test it
		/// numerically; this class assigns no meaning to particular values.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(38)]
		public virtual extern sbyte GetReviewed();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(39)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetReviewedBy();

		/// <summary>
		/// DateTime is marshaled from the COM DATE type, a day count stored as a double, so the
		/// returned value carries that format's range and precision.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(40)]
		public virtual extern DateTime GetReviewDate();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(41)]
		public virtual extern DateTime GetReportDate();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(42)]
		public virtual extern int GetRRDiastolicBP();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(43)]
		public virtual extern int GetRRSystolicBP();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(44)]
		public virtual extern int GetControlSoftwareVersion();

		/// <summary>
		/// The path crosses as a BSTR. Whether the file is created, overwritten or rejected is
		/// decided by the control, and the int result is the only signal the caller receives.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(45)]
		public virtual extern int GetReportDataToFile([MarshalAs(UnmanagedType.BStr)] string FullFileName);

		/// <summary>
		/// UnmanagedType.Struct on an object parameter marshals it as a VARIANT. A managed byte
		/// array passed here travels as a SAFEARRAY of bytes inside that VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(46)]
		public virtual extern int SetReportDataDirect([MarshalAs(UnmanagedType.Struct)] object ReportDataArray);

		/// <summary>
		/// Each permission is a separate signed byte, and the method returns nothing. A value the
		/// control rejects therefore cannot be detected from this call.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(47)]
		public virtual extern void SetPermissions(sbyte AllowPrint, sbyte AllowEdit, sbyte AllowEMail, sbyte AllowArchive);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(48)]
		public virtual extern double GetWeightInKgs();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(49)]
		public virtual extern double GetHeightInCm();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(50)]
		public virtual extern int SetPrinter([MarshalAs(UnmanagedType.BStr)] string PrinterName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(51)]
		public virtual extern int SetReviewedBy([MarshalAs(UnmanagedType.BStr)] string ReviewedBy);

		/// <summary>
		/// The handle is declared as int. A caller holding an IntPtr must narrow it, and
		/// IntPtr.ToInt32 throws OverflowException when the value does not fit in 32 bits.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(52)]
		public virtual extern void SetParentHandle(int ParentHandle);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(53)]
		public virtual extern int StartReview();

		/// <summary>
		/// Both selectors are plain ints, and no constants in this class define their valid values.
		/// Passing an unexpected pair is answered only by whatever double the control returns.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(54)]
		public virtual extern double GetSpirometryMeasurement(int PrePostOrPredicted, int MeasurementID);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(55)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSpirometryInterpretation();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(56)]
		public virtual extern double GetSpirometryTemperature();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(57)]
		public virtual extern double GetSpirometryPressure();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(58)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSpirometryBronchodilator();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(59)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSpirometrySensorSN();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(60)]
		public virtual extern DateTime GetSpirometrySensorCalDate();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(61)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSpirometryPredictedsUsed();

		/// <summary>
		/// Takes the same VARIANT-wrapped object as SetReportDataDirect but reaches a different
		/// native member, so the two loaders are not interchangeable.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(62)]
		public virtual extern int SetSpiroCalibrationReportDirect([MarshalAs(UnmanagedType.Struct)] object ReportDataArray);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(63)]
		public virtual extern int SetSpiroCalReportFromFile([MarshalAs(UnmanagedType.BStr)] string FileName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(64)]
		public virtual extern int PrintSpiroCalReport();

		/// <summary>
		/// Seven independent int flags, one per editable area, passed by value in the declared
		/// order. Swapping two arguments still compiles but sets the wrong area.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(65)]
		public virtual extern void SetEditPermissions(int Diagnosis, int Comments, int GeneralMeasurements, int Calipers, int ReviewedBy, int Technician, int BloodPressure);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(66)]
		public virtual extern int SetInterpretation([MarshalAs(UnmanagedType.BStr)] string pstrInterp);

		/// <summary>
		/// Like SetEditPermissions, every flag is a separate int, so argument order alone decides
		/// which setting each value reaches.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(67)]
		public virtual extern void SetSpiroPermissions(int EditTechName, int EditBronchodilator, int EditInterpretation, int ContinueTest, int DoSetup, int EditReviewedBy);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(68)]
		public virtual extern int GetPatientRace();

		/// <summary>
		/// The five ref ints are passed by reference, and the control writes into them. C# requires
		/// each one to be assigned before the call; for example, initialize all five to zero, make
		/// the call, then read whatever the control stored. The int return is separate from these
		/// outputs.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(69)]
		public virtual extern int GetPatSmokingHistory(ref int pIsSmoker, ref int pSmokerYears, ref int pCigsPerDay, ref int pQuitSmoking, ref int pYearsSinceQuit);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(70)]
		public virtual extern int GetRRDuration();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(71)]
		public virtual extern int GetRRNumIntervals();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(72)]
		public virtual extern int GetRRNumPremature();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(73)]
		public virtual extern int GetRRNumVEC();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(74)]
		public virtual extern int GetRRNumPAC();

		/// <summary>
		/// Two configuration paths go in one call as separate BSTRs. The int result covers the call
		/// as a whole, not each file.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(75)]
		public virtual extern int SetConfigFromFile([MarshalAs(UnmanagedType.BStr)] string pstrCommonConfig, [MarshalAs(UnmanagedType.BStr)] string pstrEcgConfig);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(76)]
		public virtual extern int SetSpiroConfigFromFile([MarshalAs(UnmanagedType.BStr)] string pstrSpiroConfig);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(77)]
		public virtual extern void SetEcgComments([MarshalAs(UnmanagedType.BStr)] string pComments);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(78)]
		public virtual extern void EnableSerialCompare();

		/// <summary>
		/// The birth date is passed as a string here, unlike SetReviewDate, which takes a DateTime.
		/// Its text format is whatever the control accepts, and the int result reports the outcome.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(79)]
		public virtual extern int SetPatientData([MarshalAs(UnmanagedType.BStr)] string LastName, [MarshalAs(UnmanagedType.BStr)] string FirstName, [MarshalAs(UnmanagedType.BStr)] string MiddleName, [MarshalAs(UnmanagedType.BStr)] string PatientID, [MarshalAs(UnmanagedType.BStr)] string PatientDOB, int PatientSex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(80)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetRequestedBy();

		/// <summary>
		/// Takes two ints as a screen position and returns the same kind of int result as
		/// StartReview.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(81)]
		public virtual extern int StartReviewXY(int XPos, int YPos);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(82)]
		public virtual extern int PrintReportJN();

		/// <summary>
		/// Metric and imperial setters are distinct native members. This class converts nothing, so
		/// each call goes only to its own member.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(83)]
		public virtual extern int SetWeightInKgs(double WeightInKgs);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(84)]
		public virtual extern int SetHeightInCm(double HeightInCm);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(85)]
		public virtual extern double GetWeightInLbs();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(86)]
		public virtual extern double GetHeightInInches();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(87)]
		public virtual extern int SetWeightInLbs(double WeightInLbs);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(88)]
		public virtual extern int SetHeightInInches(double HeightInInches);

		/// <summary>
		/// Takes an int rather than a bool, so any nonzero convention is the control's.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(89)]
		public virtual extern void DisableCommonConfig(int Disable);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(90)]
		public virtual extern void DoConfiguration();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(91)]
		public virtual extern void SetEcgQuickEditList([MarshalAs(UnmanagedType.BStr)] string pstrFileName);

		/// <summary>
		/// This and the other list methods return nothing, so a name the control ignores or rejects
		/// cannot be detected from these calls.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(92)]
		public virtual extern void ClearTechnicianList();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(93)]
		public virtual extern void AddTechnicianName([MarshalAs(UnmanagedType.BStr)] string pstrTechName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(94)]
		public virtual extern void ClearReviewedByList();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(95)]
		public virtual extern void AddReviewedByName([MarshalAs(UnmanagedType.BStr)] string pstrReviewedByName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(96)]
		public virtual extern int SetReportFromUrl([MarshalAs(UnmanagedType.BStr)] string pstrUrl);

		/// <summary>
		/// The three strings are marshaled as independent BSTRs in declared order. Passing the user
		/// name and password in swapped positions still compiles.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(97)]
		public virtual extern int GetReportToFtpFile([MarshalAs(UnmanagedType.BStr)] string pstrFtpFileName, [MarshalAs(UnmanagedType.BStr)] string pstrUserName, [MarshalAs(UnmanagedType.BStr)] string pstrPassword);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(98)]
		public virtual extern int GetReportToPdfFile([MarshalAs(UnmanagedType.BStr)] string pstrPdfFileName);

		/// <summary>
		/// Resolution and compression are plain ints with no range checked here; out-of-range
		/// values are handled by the control.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(99)]
		public virtual extern int GetReportToJpegFile([MarshalAs(UnmanagedType.BStr)] string pstrJpegFileName, int JpegResolution, int JpegCompression);

		/// <summary>
		/// The DateTime is converted to the COM DATE type on the way in, the reverse of
		/// GetReviewDate.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(100)]
		public virtual extern int SetReviewDate(DateTime revDate);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(101)]
		public virtual extern int GetSpiroDataToATSTextFile([MarshalAs(UnmanagedType.BStr)] string FullFileName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(102)]
		public virtual extern int SetPatientRace(int PatientRaceCode);

		/// <summary>
		/// This member uses a negative, reserved dispatch id outside the 1–115 sequence the other
		/// members use. It is a stock id a host can invoke without knowing this control's own
		/// numbering.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(-552)]
		public virtual extern void AboutBox();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(103)]
		public virtual extern void SetHolterConfigFromFile([MarshalAs(UnmanagedType.BStr)] string HolterConfigFileName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(104)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSpiroObservationNotes();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(105)]
		public virtual extern int SetSpiroObservationNotes([MarshalAs(UnmanagedType.BStr)] string pstrObNotes);

		/// <summary>
		/// Like GetPatSmokingHistory, the four ref ints receive values written by the control, and
		/// the int return is a separate result.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(106)]
		public virtual extern int GetAllQTcIntervals(ref int pQTcB, ref int pQTcFh, ref int pQTcFd, ref int pQTcH);

		/// <summary>
		/// Dispatch ids need not be contiguous; only a match with the control's ids matters, which
		/// is why this one follows 106 directly.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(108)]
		public virtual extern sbyte GetIsSigned();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(109)]
		public virtual extern DateTime GetSignOffDate();

		/// <summary>
		/// Returns a signed byte flag, as GetReviewed and GetIsSigned do, so callers compare it
		/// numerically.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(110)]
		public virtual extern sbyte CheckOutIQspiroLicense();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(111)]
		[return: MarshalAs(UnmanagedType.BStr)]
		public virtual extern string GetSignedBy();

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(112)]
		public virtual extern int SetCurrentUser([MarshalAs(UnmanagedType.BStr)] string CurrentUser);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(113)]
		public virtual extern void SetHolterReportFormat([MarshalAs(UnmanagedType.BStr)] string pstrReportFormat);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(114)]
		public virtual extern void HideSignCheckbox(int hide);

		/// <summary>
		/// Both institution strings are sent in one call as separate BSTRs, and the method returns
		/// nothing to report whether they were accepted.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(115)]
		public virtual extern void SetInstitutionInfo([MarshalAs(UnmanagedType.BStr)] string strInstitutionName, [MarshalAs(UnmanagedType.BStr)] string strInstitutionAddress);
	}
}
