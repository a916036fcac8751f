/*
 * Declares the COM interop surface of a dispatch-only control. _DHolterAnalystX lists the methods
 * a caller invokes through IDispatch, and _DHolterAnalystXEvents lists the callbacks the control
 * raises. The four parameterless delegates mirror those callbacks one to one, so managed code can
 * handle them as events. Because of ComImport, the runtime binds these declarations to an existing
 * COM type named by each Guid rather than defining a new one.
 */
namespace HOLTERANALYSTXLib
{
  using System.Runtime.InteropServices;
  using System;
  
  
  /// <summary>
  /// FDispatchable with InterfaceIsIDispatch means every call goes through IDispatch::Invoke by
  /// DispId, so member order here has no effect. FHidden marks the interface as not meant to be
  /// shown in type browsers.
  /// </summary>
  [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden)]
  [Guid("2EC91963-62DD-11D3-94B4-00105A090E08")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [ComImport()]
  public interface _DHolterAnalystX
  {
    
    /// <summary>
    /// Each string is marshaled as a BSTR and each int is passed by value.
    /// </summary>
    [DispId(1)]
    void SetPatientData([MarshalAs(UnmanagedType.BStr)] string LastName, [MarshalAs(UnmanagedType.BStr)] string FirstName, [MarshalAs(UnmanagedType.BStr)] string MiddleName, [MarshalAs(UnmanagedType.BStr)] string PatientID, [MarshalAs(UnmanagedType.BStr)] string PatientDOB, [In()] int PatientSex, [MarshalAs(UnmanagedType.BStr)] string Physician, [MarshalAs(UnmanagedType.BStr)] string ReferredBy);
    
    [DispId(2)]
    void AddMedication([In()] int MedCode, [MarshalAs(UnmanagedType.BStr)] string MedicationName, [MarshalAs(UnmanagedType.BStr)] string Dosage, [MarshalAs(UnmanagedType.BStr)] string Schedule);
    
    [DispId(3)]
    void SetTestData([MarshalAs(UnmanagedType.BStr)] string Indication, [MarshalAs(UnmanagedType.BStr)] string Technician);
    
    [DispId(4)]
    void SetPrevReportData([MarshalAs(UnmanagedType.BStr)] string RepType, [MarshalAs(UnmanagedType.BStr)] string RepDate, [MarshalAs(UnmanagedType.BStr)] string ReviewDate, [MarshalAs(UnmanagedType.BStr)] string ReviewedBy, [MarshalAs(UnmanagedType.BStr)] string Interp, [MarshalAs(UnmanagedType.BStr)] string Comments);
    
    [DispId(5)]
    void SetConfig([In()] int DateFormat, [In()] int TimeFormat, [MarshalAs(UnmanagedType.BStr)] string InstitutionName);
    
    [DispId(6)]
    int PrintReport([MarshalAs(UnmanagedType.BStr)] string PassWord, [MarshalAs(UnmanagedType.BStr)] string RepFile, [MarshalAs(UnmanagedType.BStr)] string EcgFile);
    
    [DispId(7)]
    int SetPrinter([MarshalAs(UnmanagedType.BStr)] string PrinterName);
    
    [DispId(8)]
    void UseLanbezoStorageFormat();
    
    [DispId(9)]
    int GetVersion();
    
    /// <summary>
    /// UnmanagedType.Struct marshals the object as a VARIANT, so whatever value or array the caller
    /// passes arrives wrapped in a VARIANT.
    /// </summary>
    [DispId(10)]
    int SetReportDataDirect([MarshalAs(UnmanagedType.Struct)] object ReportDataArray);
    
    [DispId(11)]
    int StartHolter([MarshalAs(UnmanagedType.BStr)] string PassWord, [MarshalAs(UnmanagedType.BStr)] string RepFile, [MarshalAs(UnmanagedType.BStr)] string EcgFile, [In()] int ParentHandle, [In()] int bToReanalyze, [In()] int bToEdit);
    
    [DispId(12)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetInterpretation();
    
    [DispId(13)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetComments();
    
    [DispId(14)]
    void SetInstitutionInfo([MarshalAs(UnmanagedType.BStr)] string strInstitutionName, [MarshalAs(UnmanagedType.BStr)] string strInstitutionAddress);
    
    [DispId(15)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetInstitutionName();
    
    [DispId(16)]
    [return: MarshalAs(UnmanagedType.BStr)]
    string GetInstitutionAddress();
    
    /// <summary>
    /// A DateTime crossing COM interop is converted from an OLE DATE value.
    /// </summary>
    [DispId(17)]
    DateTime GetRecordingTime();
    
    [DispId(18)]
    int IsPacemakerReport();
    
    [DispId(19)]
    void SetConfigFromFile([MarshalAs(UnmanagedType.BStr)] string pstrCommonConfig, [MarshalAs(UnmanagedType.BStr)] string pstrHolterConfig);
    
    [DispId(20)]
    void EndHolter();
    
    [DispId(21)]
    void SetPacemakerPatient([In()] int bPacemakerPatient);
    
    [DispId(22)]
    void DoConfiguration();
    
    /// <summary>
    /// DispIds are not contiguous in declaration order: 26 and 27 come before 23 to 25. Calls bind
    /// by these numbers, so changing one breaks the call while moving a member does not.
    /// </summary>
    [DispId(26)]
    void SetPermissions([In()] int bAllowPrint, [In()] int bAllowEdit);
    
    [DispId(27)]
    int GetCheckedOutHolterKey();
    
    /// <summary>
    /// -552 is the standard OLE dispatch id for an About box.
    /// </summary>
    [DispId(-552)]
    void AboutBox();
    
    [DispId(23)]
    int GetReportToPdfFile([MarshalAs(UnmanagedType.BStr)] string FileName, [MarshalAs(UnmanagedType.BStr)] string RepFile, [MarshalAs(UnmanagedType.BStr)] string EcgFile);
    
    [DispId(24)]
    int GetReportToJpegFile([MarshalAs(UnmanagedType.BStr)] string JpegFileName, [In()] int Resolution, [In()] int Compression, [MarshalAs(UnmanagedType.BStr)] string RepFile, [MarshalAs(UnmanagedType.BStr)] string EcgFile);
    
    [DispId(25)]
    int GetReportToFtpFile([MarshalAs(UnmanagedType.BStr)] string strFileName, [MarshalAs(UnmanagedType.BStr)] string strUserName, [MarshalAs(UnmanagedType.BStr)] string strPassword);
  }

  /// <summary>
  /// ComVisible(false) keeps these delegates out of any type library exported from this assembly.
  /// Each one matches a void, parameterless method of _DHolterAnalystXEvents.
  /// </summary>
  [ComVisible(false)]
  public delegate void _DHolterAnalystXEvents_ClickEventHandler();
  
  [ComVisible(false)]
  public delegate void _DHolterAnalystXEvents_HolterReportReadyEventHandler();
  
  [ComVisible(false)]
  public delegate void _DHolterAnalystXEvents_HolterReportChangedEventHandler();
  
  [ComVisible(false)]
  public delegate void _DHolterAnalystXEvents_HolterAnalystEndingEventHandler();
  
  /// <summary>
  /// This is the source interface: the control calls these methods on a sink that the client
  /// supplies, again bound by DispId.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  [Guid("2EC91964-62DD-11D3-94B4-00105A090E08")]
  [TypeLibType(TypeLibTypeFlags.FDispatchable)]
  [ComImport()]
  public interface _DHolterAnalystXEvents
  {
    
    /// <summary>
    /// -600 is the standard OLE dispatch id for a click event.
    /// </summary>
    [DispId(-600)]
    void Click();
    
    [DispId(1)]
    void HolterReportReady();
    
    [DispId(2)]
    void HolterReportChanged();
    
    [DispId(3)]
    void HolterAnalystEnding();
  }
}
