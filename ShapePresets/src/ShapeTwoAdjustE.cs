/*
 * A two-adjust preset with seven guide fields that stay 0.0. It clears avLst on the shape, gives
 * adj1 and adj2 the same literal, 16667, and then calls SetLoadedAvLstValues.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeTwoAdjustE : ShapeObject {
        double guide1;
        double guide2;
        double guide3;
        double guide4;
        double guide5;
        double guide6;
        double guide7;

        public ShapeTwoAdjustE(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(16667);
            adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(16667);

            SetLoadedAvLstValues(shape);
        }
    }
}
