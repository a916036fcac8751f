/*
 * Managed COM declaration of the OLE IOleCommandTarget interface and its OLECMD and OLECMDTEXT
 * structures.
 */
using System;
using System.Runtime.InteropServices;

[ComImport, Guid("b722bccb-4e68-101b-a2bc-00aa00404770"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
public interface IOleCommandTarget
{
    /// <summary>
    /// SizeParamIndex = 1 makes the marshaller take the length of prgCmds from cCmds.
    /// </summary>
    void QueryStatus(ref Guid pguidCmdGroup, uint cCmds, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] OLECMD[] prgCmds, ref OLECMDTEXT CmdText);

    void Exec(ref Guid pguidCmdGroup, uint nCmdId, uint nCmdExecOpt, ref object pvaIn, ref object pvaOut);
}

public struct OLECMD
{
    public uint cmdID;
    public uint cmdf;
}


[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
public struct OLECMDTEXT
{
    public uint cmdtextf;
    public uint cwActual;
    public uint cwBuf;

    /// <summary>
    /// Marshalled inline as a fixed 100-character Unicode buffer.
    /// </summary>
    [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 100)]
    public string rgwz;
}
