/*
 * Declares a late-bound COM automation interface so managed code can call an existing ActiveX
 * control through IDispatch. Each member is matched to the control by its DispId, not by its name
 * or position. Strings cross the boundary as BSTRs, object arguments as VARIANTs, and DateTime
 * values as automation dates. The runtime's COM interop supplies every method body. Results come
 * back as plain int, double, sbyte, string or DateTime values, or, for a few members, through ref
 * parameters.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ERCACTIVEXLib;

/// <summary>
/// ComImport with this Guid tells the runtime that the interface already exists in COM under that
/// IID and is not defined in managed code. InterfaceIsIDispatch routes every call through
/// IDispatch::Invoke using the DispId on each member. For that reason the order of members here
/// need not match a vtable, but each DispId must match the control's own numbering. FHidden only
/// hides the interface in type-library browsers.
/// </summary>
[ComImport]
[TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable)]
[Guid("59B2DCC4-A38F-11D1-9D2E-444553540000")]
[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
public interface _DERCActiveX
{
	/// <summary>
	/// The marshaller copies FullFileName into a freshly allocated BSTR for the call. Because of
	/// [In], nothing the control does to that buffer is copied back. The int result is whatever the
	/// control returns and carries no meaning on the managed side.
	/// </summary>
	[DispId(1)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetReportDataFromFile([MarshalAs(UnmanagedType.BStr)] [In] string FullFileName);

	/// <summary>
	/// Takes no arguments. The int result is passed straight back to the caller unchanged.
	/// </summary>
	[DispId(2)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int StartECGReview();

	/// <summary>
	/// Returns nothing, so this call gives the caller no status to check.
	/// </summary>
	[DispId(3)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void EndReview();

	[DispId(4)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetReportType();

	/// <summary>
	/// The control allocates the returned BSTR. The marshaller turns it into a managed string and
	/// frees the native copy, and a null BSTR arrives as null rather than as an empty string.
	/// </summary>
	[DispId(5)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetECGDiagnosticStatements();

	/// <summary>
	/// This and the following int getters up to DispId 13 take no arguments and return a 32-bit
	/// value as is. Any unit or scale is set by the control, not here.
	/// </summary>
	[DispId(6)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetECGHr();

	[DispId(7)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetECGPRInterval();

	[DispId(8)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetECGQTInterval();

	[DispId(9)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetECGQTcInterval();

	[DispId(10)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetECGQRSDuration();

	[DispId(11)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetECGPWaveAxis();

	[DispId(12)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetECGQrsWaveAxis();

	[DispId(13)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetECGTWaveAxis();

	/// <summary>
	/// The blood-pressure getters follow the same plain-int pattern as the ECG measurements above.
	/// </summary>
	[DispId(14)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetECGDiastolicBP();

	[DispId(15)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetECGSystolicBP();

	/// <summary>
	/// The RR getters, DispIds 16 to 21, also take no arguments and return plain ints.
	/// </summary>
	[DispId(16)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetRRNumBeats();

	[DispId(17)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetRRNumNormalBeats();

	[DispId(18)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetRRMeanHR();

	[DispId(19)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetRRMeanRRInterval();

	[DispId(20)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetRRMaxRRInterval();

	[DispId(21)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetRRMinRRInterval();

	/// <summary>
	/// The result is a double, an automation VT_R8, unlike the int getters around it. Callers
	/// should not truncate it to int.
	/// </summary>
	[DispId(22)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	double GetRRStd();

	[DispId(23)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	double GetRRCV();

	[DispId(24)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetLastName();

	[DispId(25)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetFirstName();

	[DispId(26)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetMiddleName();

	[DispId(27)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetPatientID();

	[DispId(28)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetPatientDOB();

	[DispId(29)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetPatientSex();

	/// <summary>
	/// The index is passed by value exactly as given. Nothing in this declaration checks it against
	/// GetMedicationCount.
	/// </summary>
	[DispId(30)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetMedication(int MedicationIndex);

	/// <summary>
	/// Returns a plain int with no arguments, like the other count getters.
	/// </summary>
	[DispId(31)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetMedicationCount();

	/// <summary>
	/// Same pattern as GetMedication: an int index passed by value, with a BSTR result converted to
	/// a managed string.
	/// </summary>
	[DispId(32)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetHistory(int HistoryIndex);

	[DispId(33)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetHistoryCount();

	[DispId(34)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int PrintReport();

	[DispId(35)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SendByEMail();

	[DispId(36)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetComments();

	[DispId(37)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetTechnician();

	/// <summary>
	/// Returns a one-byte signed value rather than the int used by most getters here. A caller that
	/// stores it in a wider type gets sign extension on negative values.
	/// </summary>
	[DispId(38)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	sbyte GetReviewed();

	[DispId(39)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetReviewedBy();

	/// <summary>
	/// The automation DATE returned by the control is converted to a DateTime by the interop layer.
	/// </summary>
	[DispId(40)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	DateTime GetReviewDate();

	[DispId(41)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	DateTime GetReportDate();

	[DispId(42)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetRRDiastolicBP();

	[DispId(43)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetRRSystolicBP();

	[DispId(44)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetControlSoftwareVersion();

	/// <summary>
	/// FullFileName is marshalled as an [In] BSTR in the same way as SetReportDataFromFile.
	/// </summary>
	[DispId(45)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetReportDataToFile([MarshalAs(UnmanagedType.BStr)] [In] string FullFileName);

	/// <summary>
	/// MarshalAs(UnmanagedType.Struct) on an object parameter sends it as a VARIANT. A managed
	/// array passed here is therefore wrapped in a SAFEARRAY inside that VARIANT.
	/// </summary>
	[DispId(46)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetReportDataDirect([MarshalAs(UnmanagedType.Struct)] [In] object ReportDataArray);

	/// <summary>
	/// The four arguments are single signed bytes, sent in this order. Swapping two of them changes
	/// which setting each value reaches, and the compiler cannot catch it.
	/// </summary>
	[DispId(47)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void SetPermissions(sbyte AllowPrint, sbyte AllowEdit, sbyte AllowEMail, sbyte AllowArchive);

	[DispId(48)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	double GetWeightInKgs();

	[DispId(49)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	double GetHeightInCm();

	/// <summary>
	/// PrinterName goes as an [In] BSTR. The control's int result comes back unchanged.
	/// </summary>
	[DispId(50)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetPrinter([MarshalAs(UnmanagedType.BStr)] [In] string PrinterName);

	[DispId(51)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetReviewedBy([MarshalAs(UnmanagedType.BStr)] [In] string ReviewedBy);

	/// <summary>
	/// The handle is declared as a 32-bit int. A caller holding an IntPtr has to convert it to int
	/// before calling.
	/// </summary>
	[DispId(52)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void SetParentHandle(int ParentHandle);

	[DispId(53)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int StartReview();

	/// <summary>
	/// Both selectors are ints passed by value, and the measurement comes back as a double. This
	/// declaration gives no valid range for either argument.
	/// </summary>
	[DispId(54)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	double GetSpirometryMeasurement(int PrePostOrPredicted, int MeasurementID);

	[DispId(55)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetSpirometryInterpretation();

	[DispId(56)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	double GetSpirometryTemperature();

	[DispId(57)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	double GetSpirometryPressure();

	[DispId(58)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetSpirometryBronchodilator();

	[DispId(59)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetSpirometrySensorSN();

	/// <summary>
	/// Like the other DateTime getters, this returns an automation DATE converted by the
	/// marshaller.
	/// </summary>
	[DispId(60)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	DateTime GetSpirometrySensorCalDate();

	[DispId(61)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetSpirometryPredictedsUsed();

	/// <summary>
	/// ReportDataArray travels as a VARIANT, the same as in SetReportDataDirect.
	/// </summary>
	[DispId(62)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetSpiroCalibrationReportDirect([MarshalAs(UnmanagedType.Struct)] [In] object ReportDataArray);

	[DispId(63)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetSpiroCalReportFromFile([MarshalAs(UnmanagedType.BStr)] [In] string FileName);

	[DispId(64)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int PrintSpiroCalReport();

	/// <summary>
	/// All seven arguments are ints passed by position through IDispatch. Misordering them still
	/// compiles, but silently moves values onto the wrong parameters.
	/// </summary>
	[DispId(65)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void SetEditPermissions(int Diagnosis, int Comments, int GeneralMeasurements, int Calipers, int ReviewedBy, int Technician, int BloodPressure);

	[DispId(66)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetInterpretation([MarshalAs(UnmanagedType.BStr)] [In] string pstrInterp);

	/// <summary>
	/// Six int arguments passed by position, with the same ordering risk as SetEditPermissions.
	/// </summary>
	[DispId(67)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void SetSpiroPermissions(int EditTechName, int EditBronchodilator, int EditInterpretation, int ContinueTest, int DoSetup, int EditReviewedBy);

	[DispId(68)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetPatientRace();

	/// <summary>
	/// The five ref ints are passed by reference, so the control can write results into them. C#
	/// requires each one to be assigned before the call, for example set to 0. The int return value
	/// is separate from these out-values.
	/// </summary>
	[DispId(69)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetPatSmokingHistory(ref int pIsSmoker, ref int pSmokerYears, ref int pCigsPerDay, ref int pQuitSmoking, ref int pYearsSinceQuit);

	[DispId(70)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetRRDuration();

	[DispId(71)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetRRNumIntervals();

	[DispId(72)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetRRNumPremature();

	[DispId(73)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetRRNumVEC();

	[DispId(74)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetRRNumPAC();

	/// <summary>
	/// Two [In] BSTR arguments are passed in order, common configuration first and ECG
	/// configuration second.
	/// </summary>
	[DispId(75)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetConfigFromFile([MarshalAs(UnmanagedType.BStr)] [In] string pstrCommonConfig, [MarshalAs(UnmanagedType.BStr)] [In] string pstrEcgConfig);

	[DispId(76)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetSpiroConfigFromFile([MarshalAs(UnmanagedType.BStr)] [In] string pstrSpiroConfig);

	[DispId(77)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void SetEcgComments([MarshalAs(UnmanagedType.BStr)] [In] string pComments);

	[DispId(78)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void EnableSerialCompare();

	/// <summary>
	/// Five BSTR arguments come first, then PatientSex as an int. PatientDOB travels as a string
	/// here, not as a DateTime.
	/// </summary>
	[DispId(79)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetPatientData([MarshalAs(UnmanagedType.BStr)] [In] string LastName, [MarshalAs(UnmanagedType.BStr)] [In] string FirstName, [MarshalAs(UnmanagedType.BStr)] [In] string MiddleName, [MarshalAs(UnmanagedType.BStr)] [In] string PatientID, [MarshalAs(UnmanagedType.BStr)] [In] string PatientDOB, int PatientSex);

	[DispId(80)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetRequestedBy();

	/// <summary>
	/// XPos and YPos are ints passed by value. This declaration sets no unit or range for them.
	/// </summary>
	[DispId(81)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int StartReviewXY(int XPos, int YPos);

	[DispId(82)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int PrintReportJN();

	/// <summary>
	/// The double is passed by value. The setters for weight and height in kilograms, pounds,
	/// centimetres and inches each have their own DispId, so calling one does not call another.
	/// </summary>
	[DispId(83)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetWeightInKgs(double WeightInKgs);

	[DispId(84)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetHeightInCm(double HeightInCm);

	[DispId(85)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	double GetWeightInLbs();

	[DispId(86)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	double GetHeightInInches();

	[DispId(87)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetWeightInLbs(double WeightInLbs);

	[DispId(88)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetHeightInInches(double HeightInInches);

	/// <summary>
	/// Disable is an int passed by value. Which values the control treats as true is decided inside
	/// the control.
	/// </summary>
	[DispId(89)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void DisableCommonConfig(int Disable);

	[DispId(90)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void DoConfiguration();

	[DispId(91)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void SetEcgQuickEditList([MarshalAs(UnmanagedType.BStr)] [In] string pstrFileName);

	[DispId(92)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void ClearTechnicianList();

	/// <summary>
	/// Returns nothing, so adding a name gives the caller no success status.
	/// </summary>
	[DispId(93)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void AddTechnicianName([MarshalAs(UnmanagedType.BStr)] [In] string pstrTechName);

	[DispId(94)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void ClearReviewedByList();

	[DispId(95)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void AddReviewedByName([MarshalAs(UnmanagedType.BStr)] [In] string pstrReviewedByName);

	[DispId(96)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetReportFromUrl([MarshalAs(UnmanagedType.BStr)] [In] string pstrUrl);

	/// <summary>
	/// Three [In] BSTRs are passed in the order file name, user name, password. Their managed
	/// strings are copied into native BSTRs for the call.
	/// </summary>
	[DispId(97)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetReportToFtpFile([MarshalAs(UnmanagedType.BStr)] [In] string pstrFtpFileName, [MarshalAs(UnmanagedType.BStr)] [In] string pstrUserName, [MarshalAs(UnmanagedType.BStr)] [In] string pstrPassword);

	[DispId(98)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetReportToPdfFile([MarshalAs(UnmanagedType.BStr)] [In] string pstrPdfFileName);

	/// <summary>
	/// The file name is followed by two ints passed by value. This declaration does not limit
	/// either value.
	/// </summary>
	[DispId(99)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetReportToJpegFile([MarshalAs(UnmanagedType.BStr)] [In] string pstrJpegFileName, int JpegResolution, int JpegCompression);

	/// <summary>
	/// The DateTime argument is converted to an automation DATE before the call.
	/// </summary>
	[DispId(100)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetReviewDate(DateTime revDate);

	[DispId(101)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetSpiroDataToATSTextFile([MarshalAs(UnmanagedType.BStr)] [In] string FullFileName);

	[DispId(102)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetPatientRace(int PatientRaceCode);

	/// <summary>
	/// -552 is the standard automation DISPID_ABOUTBOX stock id, which is why it is negative while
	/// the control's own members use positive ids.
	/// </summary>
	[DispId(-552)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void AboutBox();

	[DispId(103)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void SetHolterConfigFromFile([MarshalAs(UnmanagedType.BStr)] [In] string HolterConfigFileName);

	[DispId(104)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetSpiroObservationNotes();

	[DispId(105)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetSpiroObservationNotes([MarshalAs(UnmanagedType.BStr)] [In] string pstrObNotes);

	/// <summary>
	/// Four ref ints receive values written by the control, and each must be assigned before the
	/// call. The int return value is separate from them.
	/// </summary>
	[DispId(106)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int GetAllQTcIntervals(ref int pQTcB, ref int pQTcFh, ref int pQTcFd, ref int pQTcH);

	/// <summary>
	/// Returns a single signed byte, like GetReviewed.
	/// </summary>
	[DispId(108)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	sbyte GetIsSigned();

	[DispId(109)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	DateTime GetSignOffDate();

	/// <summary>
	/// Also returns a single signed byte rather than an int status.
	/// </summary>
	[DispId(110)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	sbyte CheckOutIQspiroLicense();

	[DispId(111)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	[return: MarshalAs(UnmanagedType.BStr)]
	string GetSignedBy();

	[DispId(112)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	int SetCurrentUser([MarshalAs(UnmanagedType.BStr)] [In] string CurrentUser);

	[DispId(113)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void SetHolterReportFormat([MarshalAs(UnmanagedType.BStr)] [In] string pstrReportFormat);

	/// <summary>
	/// The int flag is passed by value with no return value.
	/// </summary>
	[DispId(114)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void HideSignCheckbox(int hide);

	/// <summary>
	/// Two [In] BSTRs are passed in order, name first and address second. The method returns
	/// nothing.
	/// </summary>
	[DispId(115)]
	[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
	void SetInstitutionInfo([MarshalAs(UnmanagedType.BStr)] [In] string strInstitutionName, [MarshalAs(UnmanagedType.BStr)] [In] string strInstitutionAddress);
}
