/*
 * A one-adjust preset: it clears avLst on the wrapped shape, sets adj, then calls
 * SetLoadedAvLstValues with the shape.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeOneAdjustJ : ShapeObject {
        /// <summary>
        /// Twenty-two double guide fields, each 0.0 after construction.
        /// </summary>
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
        double guide14;
        double guide15;
        double guide16;
        double guide17;
        double guide18;
        double guide19;
        double guide20;
        double guide21;
        double guide22;

        public ShapeOneAdjustJ(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            // This is the same literal as the E through H one-adjust presets.
            adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(37500);

            SetLoadedAvLstValues(shape);
        }
    }
}
