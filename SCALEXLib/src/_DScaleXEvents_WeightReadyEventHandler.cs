/*
 * Delegate type for handlers that take the new weight in kilograms.
 */
namespace SCALEXLib
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void _DScaleXEvents_WeightReadyEventHandler(double WeightInKgs);
}
