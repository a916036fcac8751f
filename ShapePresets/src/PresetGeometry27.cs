/*
 * Binds a Shape, clears a nested collection on it, sets two adjust defaults and then calls
 * SetLoadedAvLstValues; ten guide fields stay at 0.0.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry27 : ShapeObject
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

        public PresetGeometry27(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();

            // adj1 and adj2 both get 50000, each set after the clear and before the load call.
            this.adj1 = Helper.FmlaLiteralValue(50000);
            this.adj2 = Helper.FmlaLiteralValue(50000);

            SetLoadedAvLstValues(shape);
        }
    }
}
