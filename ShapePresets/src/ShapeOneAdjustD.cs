/*
 * A one-adjust preset with five guide fields. It clears avLst on the shape, sets adj, and calls
 * SetLoadedAvLstValues only after adj is set.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeOneAdjustD : ShapeObject {
        double guide1;
        double guide2;
        double guide3;
        double guide4;
        double guide5;

        public ShapeOneAdjustD(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(16667);

            SetLoadedAvLstValues(shape);
        }
    }
}
