/*
 * A two-adjust preset with thirteen guide fields that stay 0.0. The constructor clears avLst, sets
 * adj1 and adj2, and only then calls SetLoadedAvLstValues.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeTwoAdjustD : ShapeObject {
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

        public ShapeTwoAdjustD(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            // adj1 is 16667 and adj2 is 0, as in ShapeTwoAdjustA and ShapeTwoAdjustB.
            adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(16667);
            adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(0);

            SetLoadedAvLstValues(shape);
        }
    }
}
