/*
 * Declares the managed view of a COM control's dispatch interface, its outgoing event interface,
 * and one parameterless delegate per event. Every call goes through IDispatch and is routed by the
 * DispId on each member, not by the member's position or name. So the DispIds, parameter order and
 * marshaling attributes must match the control's type library. Event methods and delegates line up
 * one to one, so a host can map each incoming event onto a .NET handler.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace HOLTERREVIEWXLib
{

	/// <summary>
	/// InterfaceType(2) marks this as a pure dispinterface, and TypeLibType(4112) combines the
	/// hidden and dispatchable type-library flags. Changing the Guid would stop the runtime from
	/// matching this interface to the control's.
	/// </summary>
	[ComImport, Guid("24199304-7027-11D3-94BF-00105A090E08"), TypeLibType(4112), InterfaceType(2)]
	public interface _DHolterReviewX
	{
		/// <summary>
		/// PreserveSig keeps each declared return value as the call's result instead of turning it
		/// into an exception, so callers must check the int results themselves.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
		int SetReportDataFromFile([MarshalAs(UnmanagedType.BStr)] string FullFileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
		int SetReportDataDirect([MarshalAs(UnmanagedType.Struct)] object ReportDataArray);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
		int GetReportDataToFile([MarshalAs(UnmanagedType.BStr)] string FileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
		int PrintReport();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
		int SetPrinter([MarshalAs(UnmanagedType.BStr)] string PrinterName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
		void DoSetupDialog();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetComments();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetInterpretation();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
		int GetVersion();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
		void SetPermissions(int AllowPrint, int AllowEdit);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
		void UseBrentwoodFormat();
		/// <summary>
		/// The eight arguments are positional, and seven of them are marshaled as BSTRs. PatientSex
		/// is the only int, so reordering parameters here would silently swap fields on the
		/// control's side.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
		void SetPatientData([MarshalAs(UnmanagedType.BStr)] string LastName, [MarshalAs(UnmanagedType.BStr)] string FirstName, [MarshalAs(UnmanagedType.BStr)] string MiddleName, [MarshalAs(UnmanagedType.BStr)] string PatientID, [MarshalAs(UnmanagedType.BStr)] string PatientDOB, int PatientSex, [MarshalAs(UnmanagedType.BStr)] string Physician, [MarshalAs(UnmanagedType.BStr)] string ReferredBy);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
		int GetBestWidth();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
		int GetBestHeight();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x10)]
		void DrawSummary();
		/// <summary>
		/// The parent window handle is declared as a 32-bit int, and both file paths travel as
		/// BSTRs.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x11)]
		int StartHolterReview(int ParentHandle, [MarshalAs(UnmanagedType.BStr)] string RepFile, [MarshalAs(UnmanagedType.BStr)] string EcgFile);
		/// <summary>
		/// A managed DateTime return is marshaled from the COM DATE type by the default interop
		/// rules.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x12)]
		DateTime GetRecordingTime();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x13)]
		int GetRecordingMinutes();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetAnalyzedChannel();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x15)]
		void SetInstitutionInfo([MarshalAs(UnmanagedType.BStr)] string strInstitutionName, [MarshalAs(UnmanagedType.BStr)] string strInstitutionAddress);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x16)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetInstitutionName();
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x17)]
		string GetInstitutionAddress();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x18)]
		int IsPacemakerReport();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x19)]
		void SetConfigFromFile([MarshalAs(UnmanagedType.BStr)] string pstrCommonConfig, [MarshalAs(UnmanagedType.BStr)] string pstrHolterConfig);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1a)]
		void EndHolter();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1b)]
		void DoConfiguration();
		/// <summary>
		/// DispId -552 is the standard ActiveX dispatch ID for the About box. That is why it breaks
		/// the otherwise ascending positive sequence.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
		void AboutBox();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1c)]
		int GetReportToPdfFile([MarshalAs(UnmanagedType.BStr)] string PdfFileName);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1d)]
		int GetReportToJpegFile([MarshalAs(UnmanagedType.BStr)] string JpegFileName, int Resolution, int Compression);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1e)]
		int SetReportDataFromUrl([MarshalAs(UnmanagedType.BStr)] string strUrl);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(0x1f)]
		int GetReportToFtpFile([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strPassword);
	}

	/// <summary>
	/// Declares the control's source event interface. TypeLibType(4096) sets only the dispatchable
	/// flag, so unlike the interface above it is not marked hidden.
	/// </summary>
	[ComImport, TypeLibType(4096), Guid("24199305-7027-11D3-94BF-00105A090E08"), InterfaceType(2)]
	public interface _DHolterReviewXEvents
	{
		/// <summary>
		/// DispId -600 is the standard Click event dispatch ID, and the two custom events use
		/// DispIds 1 and 2.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-600)]
		void Click();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
		void HolterReportChanged();
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
		void HolterReviewEnding();
	}

	/// <summary>
	/// Each delegate has the same parameterless, void signature as its matching event method, so a
	/// handler can be attached without any argument translation. ComVisible(false) keeps these
	/// delegates out of anything exported back to COM.
	/// </summary>
	[ComVisible(false)]
	public delegate void _DHolterReviewXEvents_ClickEventHandler();

	[ComVisible(false)]
	public delegate void _DHolterReviewXEvents_HolterReportChangedEventHandler();

	[ComVisible(false)]
	public delegate void _DHolterReviewXEvents_HolterReviewEndingEventHandler();

}
