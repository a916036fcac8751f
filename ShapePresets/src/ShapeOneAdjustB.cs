/*
 * A one-adjust preset with the same adj literal as ShapeOneAdjustA and ShapeOneAdjustD. The
 * constructor clears avLst, sets adj, then calls SetLoadedAvLstValues, and its seven guide fields
 * stay 0.0.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeOneAdjustB : ShapeObject {
        double guide1;
        double guide2;
        double guide3;
        double guide4;
        double guide5;
        double guide6;
        double guide7;

        public ShapeOneAdjustB(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(16667);

            SetLoadedAvLstValues(shape);
        }
    }
}
