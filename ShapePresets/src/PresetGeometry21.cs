/*
 * Binds a Shape, clears a nested collection, sets hf and vf to literal values with their save
 * flags, and then calls SetLoadedAvLstValues; nineteen guide fields stay at 0.0.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry21 : ShapeObject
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

        public PresetGeometry21(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();

            // Each value is paired with its flag: hf gets 102572 and SaveHF becomes true, then vf
            // gets 105210 and SaveVF becomes true, all before the load call.
            this.hf = Helper.FmlaLiteralValue(102572);
            this.SaveHF = true;
            this.vf = Helper.FmlaLiteralValue(105210);
            this.SaveVF = true;

            SetLoadedAvLstValues(shape);
        }
    }
}
