/*
 * Wraps a Shape as a preset with one adjust value plus an hf value. After the avLst list on the
 * shape is cleared, adj and hf receive literal formula values and SaveHF is switched on.
 * SetLoadedAvLstValues runs last, so all three are already set when it runs.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeHfOneAdjust : ShapeObject {
        /// <summary>
        /// Thirty-one double guide fields, each 0.0 after construction.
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
        double guide29;
        double guide30;
        double guide31;

        public ShapeHfOneAdjust(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(42533);
            hf = TXTextControl.Drawing.Helper.FmlaLiteralValue(105146);

            SaveHF = true;
            SetLoadedAvLstValues(shape);
        }
    }
}
