/*
 * Binds a Shape, clears a nested collection reached through it, sets adj to 8333 and then calls
 * SetLoadedAvLstValues with the same shape; nine guide fields remain 0.0.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry30 : ShapeObject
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

        public PresetGeometry30(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();

            this.adj = Helper.FmlaLiteralValue(8333);

            SetLoadedAvLstValues(shape);
        }
    }
}
