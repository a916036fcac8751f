/*
 * A two-adjust preset. It clears avLst on the wrapped shape, assigns literal formula values to
 * adj1 and adj2, and calls SetLoadedAvLstValues once both are set.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeTwoAdjustA : ShapeObject {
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

        public ShapeTwoAdjustA(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(16667);
            // adj2 is given the literal 0, the same pair as in ShapeTwoAdjustB and
            // ShapeTwoAdjustD.
            adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(0);

            SetLoadedAvLstValues(shape);
        }
    }
}
