/*
 * Binds a Shape, clears a nested collection on it, sets adj1 and adj2 defaults and then calls
 * SetLoadedAvLstValues; eleven guide fields stay at 0.0.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry32 : ShapeObject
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

        public PresetGeometry32(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();

            // adj1 takes 50000 and adj2 takes 20000, both set after the clear and before the load
            // call.
            this.adj1 = Helper.FmlaLiteralValue(50000);
            this.adj2 = Helper.FmlaLiteralValue(20000);

            SetLoadedAvLstValues(shape);
        }
    }
}
