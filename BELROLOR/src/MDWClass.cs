/*
 * Wraps a COM application object for .NET callers. The class has no managed bodies: the runtime
 * forwards every call to the COM coclass named by the Guid attribute. Callers can use the public
 * virtual members directly or cast the object to one of the versioned _Application interfaces, and
 * every explicit implementation reaches the same COM object. Strings cross the boundary as BSTRs,
 * untyped object arguments as VARIANTs, and patient, test and user values as COM interface
 * pointers. Events raised by the COM object reach managed handlers through the _ApplicationEvents
 * source interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BELROLOR
{
    /// <summary>
    /// ComImport makes "new MDWClass()" create the COM object registered under the Guid below
    /// rather than a managed instance. A ComImport class cannot carry managed method bodies, so any
    /// member added here must also be extern with InternalCall. ClassInterfaceType.None stops an
    /// automatic class interface from being generated, so COM clients see only the listed
    /// interfaces. FCanCreate marks the type as creatable from the type library.
    /// ComSourceInterfaces wires the COM event source to the .NET events of
    /// _ApplicationEvents_Event.
    /// </summary>
    [ComImport]
    [global::System.Runtime.InteropServices.ComSourceInterfaces(typeof(BELROLOR._ApplicationEvents))]
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [global::System.Runtime.InteropServices.Guid("C54F9C85-7759-11D3-9464-002018805EC4")]
    public class MDWClass : MDW, _Application4, _ApplicationEvents_Event, _Application, _Application2, _Application3, _Application5, _Application6
    {
        /// <summary>
        /// The DispId is the dispatch identifier that late-bound clients use to find this member,
        /// and it must match the COM type library. Keep each number with its member when
        /// reordering. Number crosses as a BSTR, and a null string marshals as a null BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        public virtual extern void SelectPatient([In, MarshalAs(UnmanagedType.BStr)] string Number);

        /// <summary>
        /// UnmanagedType.Struct sends the object as a VARIANT, so the managed signature accepts any
        /// value and the COM side decides which kinds it will take.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void SelectTest([In, MarshalAs(UnmanagedType.Struct)] object Test);

        /// <summary>
        /// The enum crosses by value as its underlying integer, so only values the COM side knows
        /// are meaningful.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(4)]
        public virtual extern void LoadModule([In] CcBase.TestType TestType);

        /// <summary>
        /// Quit runs on the COM object but does not release this runtime callable wrapper, which
        /// stays referenced until it is released or collected.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(5)]
        public virtual extern void Quit();

        /// <summary>
        /// Failure HRESULTs from the COM call are turned into managed exceptions because no member
        /// here preserves signatures. The same holds for every member in the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(6)]
        public virtual extern void Print();

        /// <summary>
        /// Minimize, Maximize, Restore and BringToFront take no arguments and return nothing. Each
        /// is a separate dispatch member with its own DispId.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(7)]
        public virtual extern void Minimize();

        /// <summary>
        /// Same shape as Minimize, dispatched under its own identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8)]
        public virtual extern void Maximize();

        /// <summary>
        /// Same shape as Minimize, dispatched under its own identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(9)]
        public virtual extern void Restore();

        /// <summary>
        /// Same shape as Minimize, dispatched under its own identifier.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        public virtual extern void BringToFront();

        /// <summary>
        /// The caller passes only the test as a VARIANT. The COM side chooses the file name and
        /// returns it as a BSTR through the out parameter, which the marshaller copies into a
        /// managed string. The bool result is separate from the HRESULT, so a false return is not
        /// an exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(11)]
        public virtual extern bool ExportTest([In, MarshalAs(UnmanagedType.Struct)] object Test, [MarshalAs(UnmanagedType.BStr)] out string FileName);

        /// <summary>
        /// FileName is ref, so it is sent in and read back, and the caller's variable may hold a
        /// different string after the call. The returned interface pointer is wrapped in a runtime
        /// callable wrapper, and a null pointer arrives as null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CcBase.ITest ImportTest([In, MarshalAs(UnmanagedType.BStr)] ref string FileName);

        /// <summary>
        /// Returns the test as a wrapped interface pointer, and a null pointer from COM becomes a
        /// null reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(13)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CcBase.ITest CurrentTest();

        /// <summary>
        /// Takes the same TestType enum as LoadModule and RecordTest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(14)]
        public virtual extern void ViewLastTest([In] CcBase.TestType TestType);

        /// <summary>
        /// Unlike SelectPatient, this queries by number and reports the answer as a bool instead of
        /// acting on it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(15)]
        public virtual extern bool PatientExists([In, MarshalAs(UnmanagedType.BStr)] string Number);

        /// <summary>
        /// The patient goes in as an interface pointer. A managed IPatient implementation would be
        /// exposed to COM through a COM callable wrapper.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(16)]
        public virtual extern void AddPatient([In, MarshalAs(UnmanagedType.Interface)] CcBase.IPatient Patient);

        /// <summary>
        /// No arguments. It acts on whatever state the COM object holds, and UnlockPatient is its
        /// counterpart.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(17)]
        public virtual extern void LockPatient();

        /// <summary>
        /// No arguments. It is the counterpart of LockPatient.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(18)]
        public virtual extern void UnlockPatient();

        /// <summary>
        /// The enum crosses as its underlying integer, as in LoadModule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(19)]
        public virtual extern void RecordTest([In] CcBase.TestType TestType);

        /// <summary>
        /// Both strings cross as BSTRs. The bool result reports the outcome without raising an
        /// exception.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(22)]
        public virtual extern bool Login([In, MarshalAs(UnmanagedType.BStr)] string UserName, [In, MarshalAs(UnmanagedType.BStr)] string Password);

        /// <summary>
        /// No arguments. The LoggedOn property on the later interfaces reads the logon state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(23)]
        public virtual extern void Logout();

        /// <summary>
        /// The test is passed as a VARIANT, as in SelectTest and ExportTest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(24)]
        public virtual extern bool TestExists([In, MarshalAs(UnmanagedType.Struct)] object Test);

        /// <summary>
        /// The patient is passed as a VARIANT. The collection comes back as a wrapped interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(26)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CcBase.Tests GetTests([In, MarshalAs(UnmanagedType.Struct)] object Patient);

        // _Application
        extern CcBase.IPatient _Application.Patient
        {
            // Explicit implementations such as this are reached only through an _Application
            // reference. The runtime queries the COM object for that interface and calls through
            // it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The setter passes the new patient in as an interface pointer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        /// <summary>
        /// From here to AddPatient, each entry binds one _Application member with the same
        /// marshalling as the matching public member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application.SelectPatient([In, MarshalAs(UnmanagedType.BStr)] string Number);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application.SelectTest([In, MarshalAs(UnmanagedType.Struct)] object Test);

        /// <summary>
        /// The enum passes by value, as in the public LoadModule.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application.LoadModule([In] CcBase.TestType TestType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application.Quit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application.Print();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application.Minimize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application.Maximize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application.Restore();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application.BringToFront();

        /// <summary>
        /// Same out-BSTR pattern as the public ExportTest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool _Application.ExportTest([In, MarshalAs(UnmanagedType.Struct)] object Test, [MarshalAs(UnmanagedType.BStr)] out string FileName);

        /// <summary>
        /// Same ref semantics as the public ImportTest, so the path may change on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern CcBase.ITest _Application.ImportTest([In, MarshalAs(UnmanagedType.BStr)] ref string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern CcBase.ITest _Application.CurrentTest();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application.ViewLastTest([In] CcBase.TestType TestType);

        /// <summary>
        /// Bool result, queried through _Application.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool _Application.PatientExists([In, MarshalAs(UnmanagedType.BStr)] string Number);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application.AddPatient([In, MarshalAs(UnmanagedType.Interface)] CcBase.IPatient Patient);

        // _Application2
        extern CcBase.IPatient _Application2.Patient
        {
            // _Application2 repeats every _Application member and adds LockPatient, UnlockPatient,
            // RecordTest and Visible. Each interface needs its own explicit entries because an
            // explicit implementation binds exactly one interface member.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            // The setter takes the patient as an In interface pointer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application2.SelectPatient([In, MarshalAs(UnmanagedType.BStr)] string Number);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application2.SelectTest([In, MarshalAs(UnmanagedType.Struct)] object Test);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application2.LoadModule([In] CcBase.TestType TestType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application2.Quit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application2.Print();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application2.Minimize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application2.Maximize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application2.Restore();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application2.BringToFront();

        /// <summary>
        /// Same out-BSTR pattern as the public ExportTest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool _Application2.ExportTest([In, MarshalAs(UnmanagedType.Struct)] object Test, [MarshalAs(UnmanagedType.BStr)] out string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern CcBase.ITest _Application2.ImportTest([In, MarshalAs(UnmanagedType.BStr)] ref string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern CcBase.ITest _Application2.CurrentTest();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application2.ViewLastTest([In] CcBase.TestType TestType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool _Application2.PatientExists([In, MarshalAs(UnmanagedType.BStr)] string Number);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application2.AddPatient([In, MarshalAs(UnmanagedType.Interface)] CcBase.IPatient Patient);

        /// <summary>
        /// Reached through _Application2. The public LockPatient is a separate member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application2.LockPatient();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application2.UnlockPatient();

        /// <summary>
        /// Same enum marshalling as the public RecordTest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application2.RecordTest([In] CcBase.TestType TestType);

        extern bool _Application2.Visible
        {
            // Without MarshalAs, a bool in COM interop defaults to VARIANT_BOOL, where true is -1
            // and false is 0.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            // Writing Visible sends the new bool to the COM object. The wrapper keeps no copy of
            // the value.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        // _Application3
        extern CcBase.IPatient _Application3.Patient
        {
            // _Application3 repeats the _Application2 members and adds the read-only LoggedOn
            // property.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application3.SelectPatient([In, MarshalAs(UnmanagedType.BStr)] string Number);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application3.SelectTest([In, MarshalAs(UnmanagedType.Struct)] object Test);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application3.LoadModule([In] CcBase.TestType TestType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application3.Quit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application3.Print();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application3.Minimize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application3.Maximize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application3.Restore();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application3.BringToFront();

        /// <summary>
        /// Same out-BSTR pattern as the public ExportTest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool _Application3.ExportTest([In, MarshalAs(UnmanagedType.Struct)] object Test, [MarshalAs(UnmanagedType.BStr)] out string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern CcBase.ITest _Application3.ImportTest([In, MarshalAs(UnmanagedType.BStr)] ref string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern CcBase.ITest _Application3.CurrentTest();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application3.ViewLastTest([In] CcBase.TestType TestType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool _Application3.PatientExists([In, MarshalAs(UnmanagedType.BStr)] string Number);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application3.AddPatient([In, MarshalAs(UnmanagedType.Interface)] CcBase.IPatient Patient);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application3.LockPatient();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application3.UnlockPatient();

        /// <summary>
        /// Same enum marshalling as the public RecordTest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application3.RecordTest([In] CcBase.TestType TestType);

        extern bool _Application3.Visible
        {
            // Same VARIANT_BOOL marshalling as _Application2.Visible.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool _Application3.LoggedOn
        {
            // LoggedOn has only a getter, so logon state cannot be set here. Login and Logout
            // change it.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        // _Application5
        extern CcBase.IPatient _Application5.Patient
        {
            // _Application5 repeats the _Application3 members and adds Login, Logout, TestExists,
            // CurrentUser and GetTests.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application5.SelectPatient([In, MarshalAs(UnmanagedType.BStr)] string Number);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application5.SelectTest([In, MarshalAs(UnmanagedType.Struct)] object Test);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application5.LoadModule([In] CcBase.TestType TestType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application5.Quit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application5.Print();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application5.Minimize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application5.Maximize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application5.Restore();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application5.BringToFront();

        /// <summary>
        /// Same out-BSTR pattern as the public ExportTest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool _Application5.ExportTest([In, MarshalAs(UnmanagedType.Struct)] object Test, [MarshalAs(UnmanagedType.BStr)] out string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern CcBase.ITest _Application5.ImportTest([In, MarshalAs(UnmanagedType.BStr)] ref string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern CcBase.ITest _Application5.CurrentTest();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application5.ViewLastTest([In] CcBase.TestType TestType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool _Application5.PatientExists([In, MarshalAs(UnmanagedType.BStr)] string Number);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application5.AddPatient([In, MarshalAs(UnmanagedType.Interface)] CcBase.IPatient Patient);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application5.LockPatient();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application5.UnlockPatient();

        /// <summary>
        /// Same enum marshalling as the public RecordTest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application5.RecordTest([In] CcBase.TestType TestType);

        extern bool _Application5.Visible
        {
            // Same VARIANT_BOOL marshalling as the earlier Visible properties.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool _Application5.LoggedOn
        {
            // A read-only getter, as in _Application3.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Same BSTR marshalling and bool result as the public Login, reached through
        /// _Application5.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool _Application5.Login([In, MarshalAs(UnmanagedType.BStr)] string UserName, [In, MarshalAs(UnmanagedType.BStr)] string Password);

        /// <summary>
        /// Reached through _Application5. It takes no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application5.Logout();

        /// <summary>
        /// The test is passed as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool _Application5.TestExists([In, MarshalAs(UnmanagedType.Struct)] object Test);

        extern CcBase.User _Application5.CurrentUser
        {
            // CurrentUser is read-only. The user comes back as a wrapped interface pointer, and a
            // null pointer becomes null.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Same VARIANT argument and interface return as the public GetTests.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern CcBase.Tests _Application5.GetTests([In, MarshalAs(UnmanagedType.Struct)] object Patient);

        /// <summary>
        /// This public member is also bound to _Application6 through the explicit
        /// PrintSelectedFormats entry below. Unlike the earlier public members, it carries no
        /// DispId attribute.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PrintSelectedFormats();

        // _Application6
        extern CcBase.IPatient _Application6.Patient
        {
            // _Application6 repeats the _Application5 members and adds AppReady and
            // PrintSelectedFormats.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In, MarshalAs(UnmanagedType.Interface)]
            set;
        }

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application6.SelectPatient([In, MarshalAs(UnmanagedType.BStr)] string Number);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application6.SelectTest([In, MarshalAs(UnmanagedType.Struct)] object Test);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application6.LoadModule([In] CcBase.TestType TestType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application6.Quit();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application6.Print();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application6.Minimize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application6.Maximize();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application6.Restore();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application6.BringToFront();

        /// <summary>
        /// Same out-BSTR pattern as the public ExportTest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool _Application6.ExportTest([In, MarshalAs(UnmanagedType.Struct)] object Test, [MarshalAs(UnmanagedType.BStr)] out string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern CcBase.ITest _Application6.ImportTest([In, MarshalAs(UnmanagedType.BStr)] ref string FileName);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern CcBase.ITest _Application6.CurrentTest();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application6.ViewLastTest([In] CcBase.TestType TestType);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool _Application6.PatientExists([In, MarshalAs(UnmanagedType.BStr)] string Number);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application6.AddPatient([In, MarshalAs(UnmanagedType.Interface)] CcBase.IPatient Patient);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application6.LockPatient();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application6.UnlockPatient();

        /// <summary>
        /// Same enum marshalling as the public RecordTest.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application6.RecordTest([In] CcBase.TestType TestType);

        extern bool _Application6.Visible
        {
            // Same VARIANT_BOOL marshalling as the earlier Visible properties.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            set;
        }

        extern bool _Application6.LoggedOn
        {
            // A read-only getter, as in _Application3.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Reached through _Application6 with the same BSTR arguments as the public Login.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool _Application6.Login([In, MarshalAs(UnmanagedType.BStr)] string UserName, [In, MarshalAs(UnmanagedType.BStr)] string Password);

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application6.Logout();

        [MethodImpl(MethodImplOptions.InternalCall)]
        extern bool _Application6.TestExists([In, MarshalAs(UnmanagedType.Struct)] object Test);

        extern CcBase.User _Application6.CurrentUser
        {
            // Read-only. It returns a wrapped interface pointer.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// Same VARIANT argument and interface return as the public GetTests.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        extern CcBase.Tests _Application6.GetTests([In, MarshalAs(UnmanagedType.Struct)] object Patient);

        extern bool _Application6.AppReady
        {
            // AppReady is read-only. It is read from the COM object on each access, not cached in
            // the wrapper.
            [MethodImpl(MethodImplOptions.InternalCall)]
            get;
        }

        /// <summary>
        /// Explicit binding of the _Application6 member. The public PrintSelectedFormats above is a
        /// separate declaration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void _Application6.PrintSelectedFormats();

        /// <summary>
        /// The action enum crosses as its underlying integer. The bool result reports whether the
        /// COM side allows the action.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool OperationAllowed([In] CcBase.ActionType Action);

        /// <summary>
        /// Unlike ExportTest, the caller supplies the file name as an input BSTR and nothing is
        /// handed back. The bool reports the outcome.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool ExportTestEx([In, MarshalAs(UnmanagedType.Struct)] object Test, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

        /// <summary>
        /// Both strings cross as BSTRs and the role enum as its integer. A false result is
        /// returned, not thrown.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddNewUser([In, MarshalAs(UnmanagedType.BStr)] string UserName, [In, MarshalAs(UnmanagedType.BStr)] string Password, [In] CcBase.UserRole UserRole);

        /// <summary>
        /// The text crosses as a single BSTR. The bool result reports whether it was accepted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool AddInterpretation([In, MarshalAs(UnmanagedType.BStr)] string InterpretationText);

        /// <summary>
        /// The fields go in as a VARIANT. The returned BSTR is copied into a managed string by the
        /// marshaller, and a null BSTR becomes null.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetSummaryText([In, MarshalAs(UnmanagedType.Struct)] object TestOutputFields);
    }
}
