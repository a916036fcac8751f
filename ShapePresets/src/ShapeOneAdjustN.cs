/*
 * A one-adjust preset with four guide fields: it clears avLst on the shape, sets adj to 50000,
 * then calls SetLoadedAvLstValues.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeOneAdjustN : ShapeObject {
        double guide1;
        double guide2;
        double guide3;
        double guide4;

        public ShapeOneAdjustN(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);

            SetLoadedAvLstValues(shape);
        }
    }
}
