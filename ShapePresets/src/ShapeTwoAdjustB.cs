/*
 * A two-adjust preset with thirteen guide fields, each 0.0 after construction. Its constructor
 * clears avLst, sets adj1 and adj2, then calls SetLoadedAvLstValues.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeTwoAdjustB : ShapeObject {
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

        public ShapeTwoAdjustB(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            // These are the same adj1 and adj2 literals as ShapeTwoAdjustA and ShapeTwoAdjustD.
            adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(16667);
            adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(0);

            SetLoadedAvLstValues(shape);
        }
    }
}
