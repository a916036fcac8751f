/*
 * A one-adjust preset with nine guide fields, each 0.0 after construction. The constructor clears
 * avLst, assigns 25000 to adj, and then calls SetLoadedAvLstValues.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeOneAdjustM : ShapeObject {
        double guide1;
        double guide2;
        double guide3;
        double guide4;
        double guide5;
        double guide6;
        double guide7;
        double guide8;
        double guide9;

        public ShapeOneAdjustM(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);

            SetLoadedAvLstValues(shape);
        }
    }
}
