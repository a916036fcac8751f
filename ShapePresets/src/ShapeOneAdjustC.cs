/*
 * A one-adjust preset whose constructor clears avLst on the wrapped shape, gives adj a literal
 * formula value, and then calls SetLoadedAvLstValues.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeOneAdjustC : ShapeObject {
        /// <summary>
        /// Twenty double guide fields, each 0.0 after construction.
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

        public ShapeOneAdjustC(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            // 4653 is the smallest nonzero adj literal among these presets.
            adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(4653);

            SetLoadedAvLstValues(shape);
        }
    }
}
