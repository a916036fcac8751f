/*
 * Binds a Shape, clears a nested collection on it, sets four adjust defaults in two pairs and then
 * calls SetLoadedAvLstValues with the shape; twenty guide fields stay at 0.0.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry33 : ShapeObject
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
        double guide17;
        double guide18;
        double guide19;
        double guide20;

        public PresetGeometry33(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();

            // First pair: adj1 and adj2 share the literal 25000.
            this.adj1 = Helper.FmlaLiteralValue(25000);
            this.adj2 = Helper.FmlaLiteralValue(25000);

            // Second pair: adj3 gets 12500 and adj4 gets 48123; all four values are in place
            // before the load call below.
            this.adj3 = Helper.FmlaLiteralValue(12500);
            this.adj4 = Helper.FmlaLiteralValue(48123);


            SetLoadedAvLstValues(shape);
        }
    }
}
