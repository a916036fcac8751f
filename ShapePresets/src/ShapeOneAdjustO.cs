/*
 * A one-adjust preset that clears avLst on the wrapped shape, sets adj, and calls
 * SetLoadedAvLstValues after that assignment. Its eleven guide fields stay 0.0.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeOneAdjustO : ShapeObject {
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

        public ShapeOneAdjustO(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            // This is the same literal as ShapeOneAdjustI.
            adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(12500);

            SetLoadedAvLstValues(shape);
        }
    }
}
