/*
 * A one-adjust preset: it clears avLst on the wrapped shape, sets adj, then calls
 * SetLoadedAvLstValues.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeOneAdjustL : ShapeObject {
        /// <summary>
        /// Eighteen double guide fields, each 0.0 after construction.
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

        public ShapeOneAdjustL(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            // 100000 is the largest adj literal of the one-adjust presets.
            adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(100000);

            SetLoadedAvLstValues(shape);
        }
    }
}
