/*
 * Wraps a Shape as a preset with one adjust value and both hf and vf values. The constructor
 * clears avLst on the shape, assigns literal formula values to adj, hf and vf, and sets SaveHF and
 * SaveVF to true. It calls SetLoadedAvLstValues last, so every one of these is in place before
 * that call runs.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeHfVfOneAdjust : ShapeObject {
        /// <summary>
        /// Twenty-eight double guide fields, each 0.0 after construction.
        /// </summary>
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
        double guide21;
        double guide22;
        double guide23;
        double guide24;
        double guide25;
        double guide26;
        double guide27;
        double guide28;

        public ShapeHfVfOneAdjust(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst   

            adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(19098);
            hf = TXTextControl.Drawing.Helper.FmlaLiteralValue(105146);
            vf = TXTextControl.Drawing.Helper.FmlaLiteralValue(110557);

            SaveHF = true;
            SaveVF = true;
            SetLoadedAvLstValues(shape);
        }
    }
}
