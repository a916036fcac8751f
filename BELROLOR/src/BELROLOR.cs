/*
 * Declares COM interop views of an automation server's application object, so managed code can
 * drive it and receive its events. Two dual interfaces, `_Application5` and `_Application6`, cover
 * patient selection, test handling, window control, login and printing, with `_Application6`
 * adding further members. `_ApplicationEvents` is the IDispatch-only callback interface the server
 * calls back on. The delegates at the end mirror each event method's signature one to one for
 * managed handlers. No member has a managed body; every call crosses into the COM object through
 * the runtime.
 */
namespace BELROLOR {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using CcBase;
    
    /// <summary>
    /// The flags value 4160 is the sum of the TypeLibTypeFlags FDispatchable (4096) and FDual (64),
    /// so this interface can be called both by vtable slot and by IDispatch DispId. With no
    /// InterfaceTypeAttribute the runtime treats it as dual, and declaration order fixes the vtable
    /// slots it adds after its base.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("33DF2C70-138F-4AB6-A756-8152A36088DF")]
    [ComImportAttribute()]
    public interface _Application5 : BELROLOR._Application4 {
        
        /// <summary>
        /// The getter and setter share DispId 1, so late-bound callers reach them as the propget
        /// and propput of one property. The value crosses as a COM interface pointer.
        /// </summary>
        [DispIdAttribute(1)]
        IPatient Patient {
            [DispIdAttribute(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            [DispIdAttribute(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        /// <summary>
        /// `Number` crosses as a BSTR. Its match against a patient is decided inside the COM
        /// server.
        /// </summary>
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SelectPatient([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Number);
        
        /// <summary>
        /// `UnmanagedType.Struct` on an object parameter marshals it as a VARIANT, so any value the
        /// VARIANT marshaler can convert may be passed.
        /// </summary>
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SelectTest([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Test);
        
        /// <summary>
        /// `TestType` is passed by value as an enum, not marshaled through a VARIANT.
        /// </summary>
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadModule([InAttribute()] TestType TestType);
        
        /// <summary>
        /// Every method here is marked InternalCall, which is the marker ComImport members need;
        /// the runtime, not managed code, carries out the call.
        /// </summary>
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Quit();
        
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Print();
        
        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Minimize();
        
        [DispIdAttribute(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Maximize();
        
        [DispIdAttribute(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Restore();
        
        [DispIdAttribute(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void BringToFront();
        
        /// <summary>
        /// The filename is an out BSTR that the server allocates and fills, while the bool result
        /// reports the outcome. `_Application6` adds `ExportTestEx`, where the caller supplies the
        /// name.
        /// </summary>
        [DispIdAttribute(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool ExportTest([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Test, [MarshalAs(UnmanagedType.BStr)] out string FileName);
        
        /// <summary>
        /// `FileName` is passed by ref, so the server reads the caller's string and may write a
        /// different one back into the same variable.
        /// </summary>
        [DispIdAttribute(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        ITest ImportTest([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] ref string FileName);
        
        /// <summary>
        /// Declared as a method rather than a property, so late-bound callers invoke it as a method
        /// under DispId 13.
        /// </summary>
        [DispIdAttribute(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        ITest CurrentTest();
        
        [DispIdAttribute(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ViewLastTest([InAttribute()] TestType TestType);
        
        /// <summary>
        /// Only a bool comes back, so callers can test a number before `SelectPatient` or
        /// `AddPatient` without handling a patient object.
        /// </summary>
        [DispIdAttribute(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool PatientExists([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Number);
        
        [DispIdAttribute(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddPatient([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IPatient Patient);
        
        /// <summary>
        /// `LockPatient` and `UnlockPatient` take no argument, so whatever they act on is held in
        /// the server's own state.
        /// </summary>
        [DispIdAttribute(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LockPatient();
        
        [DispIdAttribute(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void UnlockPatient();
        
        [DispIdAttribute(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RecordTest([InAttribute()] TestType TestType);
        
        /// <summary>
        /// Shares DispId 20 between getter and setter, like `Patient`, but as a plain bool it needs
        /// no MarshalAs.
        /// </summary>
        [DispIdAttribute(20)]
        bool Visible {
            [DispIdAttribute(20)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(20)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-only: there is no setter, so login state changes only through `Login` and `Logout`.
        /// </summary>
        [DispIdAttribute(21)]
        bool LoggedOn {
            [DispIdAttribute(21)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// Both credentials cross as BSTRs. The bool result is the server's verdict, and `LoggedOn`
        /// can be read afterwards.
        /// </summary>
        [DispIdAttribute(22)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Login([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string UserName, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Password);
        
        [DispIdAttribute(23)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Logout();
        
        [DispIdAttribute(24)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool TestExists([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Test);
        
        /// <summary>
        /// Returns a `User` interface pointer, not a copy of user data.
        /// </summary>
        [DispIdAttribute(25)]
        User CurrentUser {
            [DispIdAttribute(25)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// The patient crosses as a VARIANT, unlike `AddPatient`, which takes a typed `IPatient`.
        /// </summary>
        [DispIdAttribute(26)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        CcBase.Tests GetTests([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Patient);
        
        /// <summary>
        /// DispId 28 follows 26 here; DispId 27 is declared only in `_Application6`.
        /// </summary>
        [DispIdAttribute(28)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void PrintSelectedFormats();
    }
    
    /// <summary>
    /// Carries the same flags as `_Application5`. Every member of `_Application5` is declared again
    /// below with the same DispIds, because a ComImport interface's vtable follows its own
    /// declaration order. Moving, removing or inserting a member shifts every later slot and routes
    /// early-bound calls to the wrong method.
    /// </summary>
    [TypeLibTypeAttribute(((short)(4160)))]
    [GuidAttribute("31C841A9-2BED-4A23-AB79-23790E083A7E")]
    [ComImportAttribute()]
    public interface _Application6 : BELROLOR._Application5 {
        
        /// <summary>
        /// This redeclaration must keep DispId 1 and the marshaling of `_Application5.Patient`, so
        /// late-bound and early-bound calls reach the same server member.
        /// </summary>
        [DispIdAttribute(1)]
        IPatient Patient {
            [DispIdAttribute(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
            [DispIdAttribute(1)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            [param: MarshalAsAttribute(UnmanagedType.Interface)]
            set;
        }
        
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SelectPatient([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Number);
        
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void SelectTest([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Test);
        
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LoadModule([InAttribute()] TestType TestType);
        
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Quit();
        
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Print();
        
        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Minimize();
        
        [DispIdAttribute(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Maximize();
        
        [DispIdAttribute(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Restore();
        
        [DispIdAttribute(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void BringToFront();
        
        [DispIdAttribute(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool ExportTest([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Test, [MarshalAs(UnmanagedType.BStr)] out string FileName);
        
        [DispIdAttribute(12)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        ITest ImportTest([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] ref string FileName);
        
        [DispIdAttribute(13)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        ITest CurrentTest();
        
        [DispIdAttribute(14)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void ViewLastTest([InAttribute()] TestType TestType);
        
        [DispIdAttribute(15)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool PatientExists([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Number);
        
        [DispIdAttribute(16)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void AddPatient([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IPatient Patient);
        
        [DispIdAttribute(17)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void LockPatient();
        
        [DispIdAttribute(18)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void UnlockPatient();
        
        [DispIdAttribute(19)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void RecordTest([InAttribute()] TestType TestType);
        
        [DispIdAttribute(20)]
        bool Visible {
            [DispIdAttribute(20)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
            [DispIdAttribute(20)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [param: InAttribute()]
            set;
        }
        
        [DispIdAttribute(21)]
        bool LoggedOn {
            [DispIdAttribute(21)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(22)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool Login([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string UserName, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Password);
        
        [DispIdAttribute(23)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void Logout();
        
        [DispIdAttribute(24)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool TestExists([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Test);
        
        [DispIdAttribute(25)]
        User CurrentUser {
            [DispIdAttribute(25)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            [return: MarshalAsAttribute(UnmanagedType.Interface)]
            get;
        }
        
        [DispIdAttribute(26)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.Interface)]
        CcBase.Tests GetTests([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Patient);
        
        /// <summary>
        /// Read-only bool under DispId 27. It sits between `GetTests` and `PrintSelectedFormats`,
        /// so from this slot on the vtable order differs from `_Application5`.
        /// </summary>
        [DispIdAttribute(27)]
        bool AppReady {
            [DispIdAttribute(27)]
            [MethodImplAttribute(MethodImplOptions.InternalCall)]
            get;
        }
        
        [DispIdAttribute(28)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void PrintSelectedFormats();
        
        /// <summary>
        /// Takes an `ActionType` enum by value and returns a bool.
        /// </summary>
        [DispIdAttribute(29)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool OperationAllowed([InAttribute()] ActionType Action);
        
        /// <summary>
        /// Unlike `ExportTest`, the filename is an in BSTR chosen by the caller, and only the bool
        /// result comes back.
        /// </summary>
        [DispIdAttribute(30)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool ExportTestEx([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object Test, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// All three arguments are inputs: two BSTRs and a `UserRole` enum by value. The result is
        /// the server's bool.
        /// </summary>
        [DispIdAttribute(31)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool AddNewUser([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string UserName, [InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string Password, [InAttribute()] UserRole UserRole);
        
        /// <summary>
        /// The text crosses as a BSTR. `_ApplicationEvents.OnNewInterpretation` is the event
        /// declared for new interpretations.
        /// </summary>
        [DispIdAttribute(32)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        bool AddInterpretation([InAttribute()] [MarshalAsAttribute(UnmanagedType.BStr)] string InterpretationText);
        
        /// <summary>
        /// Takes its argument as a VARIANT and returns a BSTR, which the marshaler turns into a
        /// managed string.
        /// </summary>
        [DispIdAttribute(33)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        [return: MarshalAsAttribute(UnmanagedType.BStr)]
        string GetSummaryText([InAttribute()] [MarshalAsAttribute(UnmanagedType.Struct)] object TestOutputFields);
    }
    
    /// <summary>
    /// `InterfaceIsIDispatch` makes this a pure dispinterface, so the server reaches each member
    /// through `IDispatch::Invoke` by DispId. Member order does not matter here, but every DispId
    /// must match what the server fires.
    /// </summary>
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibTypeAttribute(((short)(4096)))]
    [GuidAttribute("C54F9C83-7759-11D3-9464-002018805EC4")]
    [ComImportAttribute()]
    public interface _ApplicationEvents {
        
        /// <summary>
        /// Each event passes the affected object as an interface pointer, so a handler can read it
        /// while the call lasts.
        /// </summary>
        [DispIdAttribute(1)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnNewPatient([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IPatient Patient);
        
        [DispIdAttribute(2)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnNewTest([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ITest Test);
        
        [DispIdAttribute(3)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnNewInterpretation([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ITest Test);
        
        [DispIdAttribute(4)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnSelectPatient([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IPatient Patient);
        
        [DispIdAttribute(5)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnSelectTest([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ITest Test);
        
        /// <summary>
        /// The only event with no argument.
        /// </summary>
        [DispIdAttribute(6)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnQuit();
        
        [DispIdAttribute(7)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnUpdatePatient([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IPatient Patient);
        
        [DispIdAttribute(8)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnUpdateTest([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ITest Test);
        
        [DispIdAttribute(9)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnDeletePatient([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IPatient Patient);
        
        [DispIdAttribute(10)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnDeleteTest([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] ITest Test);
        
        /// <summary>
        /// The only event with an out parameter: the handler writes `OK` and the value goes back to
        /// the server.
        /// </summary>
        [DispIdAttribute(11)]
        [MethodImplAttribute(MethodImplOptions.InternalCall)]
        void OnValidatePatient([InAttribute()] [MarshalAsAttribute(UnmanagedType.Interface)] IPatient Patient, out bool OK);
    }
    
    /// <summary>
    /// Each delegate below copies the parameter list and marshaling of the `_ApplicationEvents`
    /// method named in its type name. ComVisible(false) keeps them out of anything exported to COM.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ApplicationEvents_OnDeletePatientEventHandler([InAttribute()] [MarshalAs(UnmanagedType.Interface)] IPatient Patient);
    
    [ComVisibleAttribute(false)]
    public delegate void _ApplicationEvents_OnDeleteTestEventHandler([InAttribute()] [MarshalAs(UnmanagedType.Interface)] ITest Test);
    
    [ComVisibleAttribute(false)]
    public delegate void _ApplicationEvents_OnNewInterpretationEventHandler([InAttribute()] [MarshalAs(UnmanagedType.Interface)] ITest Test);
    
    [ComVisibleAttribute(false)]
    public delegate void _ApplicationEvents_OnNewPatientEventHandler([InAttribute()] [MarshalAs(UnmanagedType.Interface)] IPatient Patient);
    
    [ComVisibleAttribute(false)]
    public delegate void _ApplicationEvents_OnNewTestEventHandler([InAttribute()] [MarshalAs(UnmanagedType.Interface)] ITest Test);
    
    /// <summary>
    /// Matches `OnQuit`, so it takes no arguments.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ApplicationEvents_OnQuitEventHandler();
    
    [ComVisibleAttribute(false)]
    public delegate void _ApplicationEvents_OnSelectPatientEventHandler([InAttribute()] [MarshalAs(UnmanagedType.Interface)] IPatient Patient);
    
    [ComVisibleAttribute(false)]
    public delegate void _ApplicationEvents_OnSelectTestEventHandler([InAttribute()] [MarshalAs(UnmanagedType.Interface)] ITest Test);
    
    [ComVisibleAttribute(false)]
    public delegate void _ApplicationEvents_OnUpdatePatientEventHandler([InAttribute()] [MarshalAs(UnmanagedType.Interface)] IPatient Patient);
    
    [ComVisibleAttribute(false)]
    public delegate void _ApplicationEvents_OnUpdateTestEventHandler([InAttribute()] [MarshalAs(UnmanagedType.Interface)] ITest Test);
    
    /// <summary>
    /// Keeps `out bool OK`, so a handler bound through this delegate must assign `OK` before it
    /// returns, as C# requires of out parameters.
    /// </summary>
    [ComVisibleAttribute(false)]
    public delegate void _ApplicationEvents_OnValidatePatientEventHandler([InAttribute()] [MarshalAs(UnmanagedType.Interface)] IPatient Patient, out bool OK);
}
