/*
 * Delegate type for handlers of the parameterless settings-changed event.
 */
namespace SCALEXLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DScaleXEvents_ScaleXSettingsChangedEventHandler();
}
