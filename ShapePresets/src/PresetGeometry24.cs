/*
 * Binds a Shape and clears a nested collection reached through it, then sets adj to the literal
 * 12500 before calling SetLoadedAvLstValues with the same shape. Eleven guide fields stay at 0.0.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry24 : ShapeObject
    {
        double guide1;
        double guide2;
        double guide3;
        double guide4;
        double guide5;
        double guide6;
        double guide7;
        double guide8;
        double guide9;
        double guide10;
        double guide11;

        public PresetGeometry24(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();

            this.adj = Helper.FmlaLiteralValue(12500);

            SetLoadedAvLstValues(shape);
        }
    }
}
