/*
 * A two-adjust preset with twenty-five guide fields, the most of the two-adjust presets. The
 * constructor clears avLst on the shape, sets adj1 and adj2, then calls SetLoadedAvLstValues.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeTwoAdjustG : ShapeObject {
        /// <summary>
        /// Twenty-five double guide fields, each 0.0 after construction.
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

        public ShapeTwoAdjustG(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            // adj1 gets 25000 and adj2 gets 16667; this is the only two-adjust preset with this
            // pair.
            adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);
            adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(16667);

            SetLoadedAvLstValues(shape);
        }
    }
}
