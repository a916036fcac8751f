/*
 * Binds a Shape, clears a nested collection on it, sets adj1 to the literal 12500 and only then
 * calls SetLoadedAvLstValues with that shape.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry15 : ShapeObject
    {
        double guide1;
        double guide2;
        double guide3;
        double guide4;

        public PresetGeometry15(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();

            this.adj1 = Helper.FmlaLiteralValue(12500);

            SetLoadedAvLstValues(shape);
        }
    }
}
