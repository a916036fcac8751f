/*
 * Declares four versioned COM interfaces through which managed code drives an external application
 * that has patients and tests. Each interface is imported, so the runtime wraps the COM server and
 * forwards every call to it; no managed code implements these members. Each later interface
 * derives from the previous one and declares again every earlier member, in the same order and
 * with the same DispIds, before adding its own. A caller casts the server object to the newest
 * interface it needs, which makes the runtime call QueryInterface for that GUID. Strings cross as
 * BSTRs, object arguments as VARIANTs, and patients and tests as interface pointers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using CcBase;

namespace BELROLOR {

/// <summary>
/// The GUID must equal the interface ID in the server's type library. Casting a COM object to this
/// type fails with InvalidCastException when the server does not answer QueryInterface for it.
/// Because PreserveSig is not set, a failing HRESULT from any member is thrown as an exception, and
/// a bool or interface result is the method's retval.
/// </summary>
[ComImportAttribute, TypeLibTypeAttribute((short)4160), Guid("C54F9C81-7759-11D3-9464-002018805EC4")]
public interface _Application {
    /// <summary>
    /// The getter and the setter share DispId 1. Late-bound callers tell them apart as property get
    /// and property put.
    /// </summary>
    [DispId(1)]
    IPatient Patient {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
        // The setter passes the managed IPatient to the server as an interface pointer. A managed
        // object is exposed through a COM-callable wrapper.
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }

    /// <summary>
    /// Number is copied into a BSTR for the call, and a null string arrives as a null BSTR.
    /// </summary>
    [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SelectPatient([In, MarshalAs(UnmanagedType.BStr)]string Number);

    /// <summary>
    /// The object is converted to a VARIANT according to its runtime type, so one parameter can
    /// carry a string, a number or a COM object. The values the server accepts are decided by the
    /// server.
    /// </summary>
    [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SelectTest([In, MarshalAs(UnmanagedType.Struct)]object Test);

    /// <summary>
    /// TestType is an enum from CcBase and is passed by value as its underlying integer.
    /// </summary>
    [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void LoadModule([In]TestType TestType);

    /// <summary>
    /// Declaration order, not DispId, fixes each member's vtable slot for early-bound calls.
    /// Inserting, removing or reordering a member shifts every later slot and calls the wrong
    /// server method.
    /// </summary>
    [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Quit();

    [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Print();

    [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Minimize();

    [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Maximize();

    [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Restore();

    [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void BringToFront();

    /// <summary>
    /// The server allocates the out BSTR. The marshaller turns it into a managed string and frees
    /// the native copy. The bool result is marshalled as a COM VARIANT_BOOL.
    /// </summary>
    [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool ExportTest([In, MarshalAs(UnmanagedType.Struct)] object Test, [MarshalAs(UnmanagedType.BStr)] out string FileName);

    /// <summary>
    /// Because FileName is ref, the BSTR goes in and comes back, so the caller's variable holds
    /// whatever string the server leaves in it after the call.
    /// </summary>
    [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ITest ImportTest([In, MarshalAs(UnmanagedType.BStr)] ref string FileName);

    /// <summary>
    /// The returned ITest is wrapped in a runtime-callable wrapper, and a null interface pointer
    /// arrives as null.
    /// </summary>
    [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ITest CurrentTest();
    /// <summary>
    /// Same TestType enum as LoadModule, passed by value.
    /// </summary>
    [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void ViewLastTest([In] TestType TestType);
    /// <summary>
    /// Number is marshalled as in SelectPatient, and the VARIANT_BOOL reply becomes a managed bool.
    /// </summary>
    [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool PatientExists([In, MarshalAs(UnmanagedType.BStr)] string Number);
    /// <summary>
    /// The managed IPatient is handed to the server as an interface pointer, as with the Patient
    /// setter.
    /// </summary>
    [DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void AddPatient([In, MarshalAs(UnmanagedType.Interface)] IPatient Patient);
}

/// <summary>
/// The vtable of an imported interface holds only the members declared in it, not inherited ones.
/// That is why all sixteen earlier members come first, in the base order, so the slots line up with
/// the server's layout.
/// </summary>
[ComImportAttribute, Guid("F48337D9-FF50-4173-A6F3-A2BE59351E18"), TypeLibTypeAttribute((short)4160)]
public interface _Application2 : _Application {
    /// <summary>
    /// This member hides the base Patient without the new keyword. A call through an _Application2
    /// reference uses this interface's own slot.
    /// </summary>
    [DispId(1)]
    IPatient Patient {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }

    [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SelectPatient([In, MarshalAs(UnmanagedType.BStr)]string Number);
    [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SelectTest([In, MarshalAs(UnmanagedType.Struct)] object Test);
    [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void LoadModule([In] TestType TestType);
    [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Quit();
    [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Print();
    [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Minimize();
    [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Maximize();
    [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Restore();
    [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void BringToFront();
    [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool ExportTest([In, MarshalAs(UnmanagedType.Struct)] object Test, [MarshalAs(UnmanagedType.BStr)] out string FileName);
    [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ITest ImportTest([In, MarshalAs(UnmanagedType.BStr)] ref string FileName);

    [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ITest CurrentTest();
    [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void ViewLastTest([In] TestType TestType);
    [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool PatientExists([In, MarshalAs(UnmanagedType.BStr)] string Number);
    [DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void AddPatient([In, MarshalAs(UnmanagedType.Interface)] IPatient Patient);
    /// <summary>
    /// Members from DispId 17 onward exist only on this interface and the later ones. Calling them
    /// needs a server that answers QueryInterface for this GUID.
    /// </summary>
    [DispId(17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void LockPatient();
    [DispId(18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void UnlockPatient();
    /// <summary>
    /// RecordTest takes the same TestType enum as LoadModule and ViewLastTest.
    /// </summary>
    [DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void RecordTest([In] TestType TestType);
    /// <summary>
    /// Visible is a read-write bool marshalled as a VARIANT_BOOL, with one DispId shared by the
    /// getter and the setter.
    /// </summary>
    [DispId(20)]
    bool Visible {
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        get;
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [param: In]
        set;
    }
}

/// <summary>
/// The same layout rule applies here: all twenty members of _Application2, in order, come before
/// the new LoggedOn property.
/// </summary>
[TypeLibTypeAttribute((short)4160), Guid("2B5DAD8C-E06C-4D30-9099-1533B205F61D"), ComImportAttribute]
public interface _Application3 : _Application2 {
    /// <summary>
    /// From this interface on, Patient is marked new explicitly, while the other repeated members
    /// here still hide their bases without the keyword.
    /// </summary>
    [DispId(1)]
    new IPatient Patient {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }

    [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SelectPatient([In, MarshalAs(UnmanagedType.BStr)]string Number);
    [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SelectTest([In, MarshalAs(UnmanagedType.Struct)] object Test);
    [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void LoadModule([In] TestType TestType);
    [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Quit();
    [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Print();
    [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Minimize();
    [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Maximize();
    [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Restore();
    [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void BringToFront();
    [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool ExportTest([In, MarshalAs(UnmanagedType.Struct)] object Test, [MarshalAs(UnmanagedType.BStr)] out string FileName);
    [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ITest ImportTest([In, MarshalAs(UnmanagedType.BStr)] ref string FileName);

    [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ITest CurrentTest();
    [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void ViewLastTest([In] TestType TestType);
    [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool PatientExists([In, MarshalAs(UnmanagedType.BStr)] string Number);
    [DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void AddPatient([In, MarshalAs(UnmanagedType.Interface)] IPatient Patient);
    [DispId(17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void LockPatient();
    [DispId(18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void UnlockPatient();
    [DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void RecordTest([In] TestType TestType);
    [DispId(20)]
    bool Visible {
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        get;
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [param: In]
        set;
    }
    /// <summary>
    /// LoggedOn has only a getter, so assigning it does not compile. Its value is read from the
    /// server on each access.
    /// </summary>
    [DispId(21)]
    bool LoggedOn {
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        get;
    }
}

/// <summary>
/// The newest interface keeps all twenty-one earlier members in order and adds the login and
/// test-lookup members after them.
/// </summary>
[Guid("E36C09EE-9CEF-4363-A0ED-ACBDC5A3E240"), ComImportAttribute, TypeLibTypeAttribute((short)4160)]
public interface _Application4 : _Application3 {
    [DispId(1)]
    new IPatient Patient {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        get;
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [param: In]
        [param: MarshalAs(UnmanagedType.Interface)]
        set;
    }

    [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SelectPatient([In, MarshalAs(UnmanagedType.BStr)]string Number);
    [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void SelectTest([In, MarshalAs(UnmanagedType.Struct)] object Test);
    [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void LoadModule([In] TestType TestType);
    [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Quit();
    [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Print();
    [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Minimize();
    [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Maximize();
    [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Restore();
    [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void BringToFront();
    [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool ExportTest([In, MarshalAs(UnmanagedType.Struct)] object Test, [MarshalAs(UnmanagedType.BStr)] out string FileName);
    [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ITest ImportTest([In, MarshalAs(UnmanagedType.BStr)] ref string FileName);

    [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    ITest CurrentTest();
    [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void ViewLastTest([In] TestType TestType);
    [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool PatientExists([In, MarshalAs(UnmanagedType.BStr)] string Number);
    [DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void AddPatient([In, MarshalAs(UnmanagedType.Interface)] IPatient Patient);
    [DispId(17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void LockPatient();
    [DispId(18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void UnlockPatient();
    [DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void RecordTest([In] TestType TestType);
    /// <summary>
    /// Visible and LoggedOn are marked new here, but their DispIds and slots are unchanged from
    /// _Application3.
    /// </summary>
    [DispId(20)]
    new bool Visible {
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        get;
        [DispId(20), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [param: In]
        set;
    }
    [DispId(21)]
    new bool LoggedOn {
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        get;
    }
    /// <summary>
    /// Both UserName and Password are copied into BSTRs for the call. The bool result is the
    /// server's VARIANT_BOOL reply.
    /// </summary>
    [DispId(22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool Login([In, MarshalAs(UnmanagedType.BStr)]string UserName,[In, MarshalAs(UnmanagedType.BStr)]string Password);
    /// <summary>
    /// Logout sits directly after Login in the vtable, so the two must keep this order.
    /// </summary>
    [DispId(23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    void Logout();
    /// <summary>
    /// Test is passed as a VARIANT, as in SelectTest and ExportTest, so the same kinds of values
    /// can be given to it.
    /// </summary>
    [DispId(24), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    bool TestExists([In, MarshalAs(UnmanagedType.Struct)] object Test);
    /// <summary>
    /// DispIds need not run in sequence, and GetTests uses 26. The Patient argument is a VARIANT
    /// rather than an IPatient, so its accepted forms are up to the server. The result is a Tests
    /// interface pointer wrapped like ITest.
    /// </summary>
    [DispId(26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
    [return: MarshalAs(UnmanagedType.Interface)]
    Tests GetTests([In, MarshalAs(UnmanagedType.Struct)] object Patient);
}

}
