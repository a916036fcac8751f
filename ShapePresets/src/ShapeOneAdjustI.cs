/*
 * A one-adjust preset with ten guide fields, each 0.0 after construction. The constructor clears
 * avLst on the shape, sets adj to the literal 12500, then calls SetLoadedAvLstValues.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeOneAdjustI : ShapeObject {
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

        public ShapeOneAdjustI(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst  

            adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(12500);

            SetLoadedAvLstValues(shape);
        }
    }
}
