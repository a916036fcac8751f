/*
 * A two-adjust preset: it clears avLst on the wrapped shape, sets adj1 and adj2, then calls
 * SetLoadedAvLstValues. Its eleven guide fields stay 0.0.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeTwoAdjustI : ShapeObject {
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

        public ShapeTwoAdjustI(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);
            // adj1 gets 50000 as in ShapeTwoAdjustF and ShapeTwoAdjustH, but adj2 gets 20000
            // instead of 50000.
            adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(20000);

            SetLoadedAvLstValues(shape);
        }
    }
}
