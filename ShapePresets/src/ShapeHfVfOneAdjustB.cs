/*
 * A second hf and vf preset, built in the same order as ShapeHfVfOneAdjust. The shape's avLst list
 * is cleared, adj, hf and vf get their own literals, both save flags are turned on, and
 * SetLoadedAvLstValues is called last.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeHfVfOneAdjustB : ShapeObject {
        /// <summary>
        /// Thirty-eight double guide fields, the most of the presets here with hf values; each is
        /// 0.0 after construction.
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
        double guide32;
        double guide33;
        double guide34;
        double guide35;
        double guide36;
        double guide37;
        double guide38;

        public ShapeHfVfOneAdjustB(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst   

            adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(34601);
            hf = TXTextControl.Drawing.Helper.FmlaLiteralValue(102572);
            vf = TXTextControl.Drawing.Helper.FmlaLiteralValue(105210);

            // Both flags are set before the closing call, so SetLoadedAvLstValues runs with them
            // already true.
            SaveHF = true;
            SaveVF = true;
            SetLoadedAvLstValues(shape);
        }
    }
}
