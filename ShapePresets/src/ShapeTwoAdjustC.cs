/*
 * A two-adjust preset: it clears avLst on the wrapped shape, sets adj1 and adj2 from literals, and
 * calls SetLoadedAvLstValues after both.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeTwoAdjustC : ShapeObject {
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

        public ShapeTwoAdjustC(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            // The literals are swapped compared with ShapeTwoAdjustA: adj1 gets 0 and adj2 gets
            // 16667.
            adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(0);
            adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(16667);

            SetLoadedAvLstValues(shape);
        }
    }
}
