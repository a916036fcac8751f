/*
 * A two-adjust preset with ten guide fields that stay 0.0. It clears avLst, sets adj1 and adj2 to
 * 50000 each, then calls SetLoadedAvLstValues.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeTwoAdjustH : ShapeObject {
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

        public ShapeTwoAdjustH(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            // This is the same pair of literals as ShapeTwoAdjustF.
            adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);
            adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);

            SetLoadedAvLstValues(shape);
        }
    }
}
