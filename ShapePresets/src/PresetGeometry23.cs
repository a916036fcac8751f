/*
 * Binds a Shape, clears a nested collection on it, sets adj to 50000 and then calls
 * SetLoadedAvLstValues with the shape; six guide fields stay at 0.0.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry23 : ShapeObject
    {
        double guide1;
        double guide2;
        double guide3;
        double guide4;
        double guide5;
        double guide6;

        public PresetGeometry23(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();

            this.adj = Helper.FmlaLiteralValue(50000);

            SetLoadedAvLstValues(shape);
        }
    }
}
