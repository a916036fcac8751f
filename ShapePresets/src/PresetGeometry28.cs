/*
 * Binds a Shape, clears a nested collection on it, sets four adjust defaults and then calls
 * SetLoadedAvLstValues with the same shape; nineteen guide fields stay at 0.0.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry28 : ShapeObject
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

        public PresetGeometry28(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();

            // adj1, adj2 and adj3 share the literal 25000 while adj4 gets 64977; all four are
            // assigned after the clear and before the load call, so their order among themselves
            // does not matter here.
            this.adj1 = Helper.FmlaLiteralValue(25000);
            this.adj2 = Helper.FmlaLiteralValue(25000);
            this.adj3 = Helper.FmlaLiteralValue(25000);
            this.adj4 = Helper.FmlaLiteralValue(64977);

            SetLoadedAvLstValues(shape);
        }
    }
}
