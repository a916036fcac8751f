/*
 * Stores the given Shape and clears a nested collection on it; no adjust values are set and
 * SetLoadedAvLstValues is not called. Eight guide fields start at 0.0.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry25 : ShapeObject
    {
        double guide1;
        double guide2;
        double guide3;
        double guide4;
        double guide5;
        double guide6;
        double guide7;
        double guide8;

        public PresetGeometry25(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();

        }
    }
}
