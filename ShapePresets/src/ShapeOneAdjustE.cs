/*
 * A one-adjust preset. The wrapped shape's avLst list is emptied, adj receives a literal formula
 * value, and SetLoadedAvLstValues is called with the shape once adj is set.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeOneAdjustE : ShapeObject {
        /// <summary>
        /// Thirty double guide fields, each 0.0 after construction.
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
        double guide23;
        double guide24;
        double guide25;
        double guide26;
        double guide27;
        double guide28;
        double guide29;
        double guide30;

        public ShapeOneAdjustE(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            // The same 37500 literal is used by the F, G, H and J one-adjust presets.
            adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(37500);

            SetLoadedAvLstValues(shape);
        }
    }
}
