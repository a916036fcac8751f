/*
 * Binds a Shape, clears a nested collection, sets adj and vf defaults, and then calls
 * SetLoadedAvLstValues; twenty guide fields stay at 0.0.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry22 : ShapeObject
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

        public PresetGeometry22(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();

            // Unlike the hf and vf pair elsewhere, only vf is set here with its SaveVF flag; hf
            // and SaveHF are left as the base class holds them. adj gets 25000.
            this.adj = Helper.FmlaLiteralValue(25000);
            this.vf = Helper.FmlaLiteralValue(115470);
            this.SaveVF = true;

            SetLoadedAvLstValues(shape);
        }
    }
}
