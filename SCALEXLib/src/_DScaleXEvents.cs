/*
 * Defines the outgoing calls the scale control makes to report a new weight in kilograms or a
 * change to its settings. An event sink implements this interface to receive those calls by
 * DispId.
 */
namespace SCALEXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("8906235D-DD4F-4B5C-AA85-769BBC171193"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _DScaleXEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WeightReady(double WeightInKgs);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ScaleXSettingsChanged();
    }
}
