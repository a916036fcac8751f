/*
 * Binds a Shape, clears a nested collection on it, gives adj1 and adj2 defaults and then calls
 * SetLoadedAvLstValues with the shape; sixteen guide fields stay at 0.0.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry19 : ShapeObject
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
        double guide12;
        double guide13;
        double guide14;
        double guide15;
        double guide16;

        public PresetGeometry19(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();

            // Both adjust values get the same literal, 33333, and both are set before the load
            // call below.
            this.adj1 = Helper.FmlaLiteralValue(33333);
            this.adj2 = Helper.FmlaLiteralValue(33333);

            SetLoadedAvLstValues(shape);
        }
    }
}
