/*
 * Binds a Shape and clears a nested collection on it, then sets adj to the literal 16667 through
 * Helper.FmlaLiteralValue before calling SetLoadedAvLstValues with the same shape.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry14 : ShapeObject
    {
        double guide1;
        double guide2;
        double guide3;
        double guide4;
        double guide5;
        double guide6;
        double guide7;

        public PresetGeometry14(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();

            this.adj = Helper.FmlaLiteralValue(16667);

            SetLoadedAvLstValues(shape);
        }
    }
}
