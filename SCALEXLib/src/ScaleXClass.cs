/*
 * Exposes the scale ActiveX control to .NET as a wrapper class. Creating a ScaleXClass makes the
 * runtime create the COM class with the GUID below. Each extern method call is then routed to that
 * object through the _DScaleX dispatch interface by its DispId. The two events fire when the
 * control calls back on the _DScaleXEvents source interface, which _DScaleXEvents_SinkHelper
 * forwards to delegates.
 */
namespace SCALEXLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ClassInterface None means no class interface is generated, so callers reach the control only
    /// through _DScaleX and the event interface. ComSourceInterfaces names _DScaleXEvents as the
    /// outgoing interface, written as a double-null-terminated list.
    /// </summary>
    [ComImport, Guid("92562B3E-4D04-47B5-ABFA-498C4C4059FA"), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("SCALEXLib._DScaleXEvents\0\0")]
    public class ScaleXClass : _DScaleX, ScaleX, _DScaleXEvents_Event
    {
        /// <summary>
        /// Handlers receive the weight as a double, passed on from the control's WeightReady
        /// callback.
        /// </summary>
        public virtual extern event _DScaleXEvents_WeightReadyEventHandler WeightReady;
        public virtual extern event _DScaleXEvents_ScaleXSettingsChangedEventHandler ScaleXSettingsChanged;
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetScaleDeviceName();
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetScaleComPort();
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void SetScaleComPort(int comPort);
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DisplayScaleXControl();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        public virtual extern void SetScaleUnits(int UseMetrics);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetScaleXVersion();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void SetScaleXConfig(int scaleDev, int scaleComPort, bool bUnit);
        [DispId(9), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void DoScaleXConfiguration();
        /// <summary>
        /// DispId -552 is the standard COM about-box dispatch ID, not one of the control's own
        /// numbered methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(-552)]
        public virtual extern void AboutBox();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern int GetHOMScaleReading(double WeightValue, int WeightUnit);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern double GetHomWeightInKg();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void EndHOMScaleObject();
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern double GetWeightsInKg();
    }
}
