/*
 * Follows the same construction sequence as ShapeFourAdjust, with its own literals: it clears
 * avLst on the wrapped shape, assigns adj1 to adj4, then calls SetLoadedAvLstValues.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeFourAdjustB : ShapeObject {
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

        public ShapeFourAdjustB(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);
            adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);
            // adj3 here gets 12500, half of the 25000 given to adj1 and adj2.
            adj3 = TXTextControl.Drawing.Helper.FmlaLiteralValue(12500);
            adj4 = TXTextControl.Drawing.Helper.FmlaLiteralValue(48123);

            SetLoadedAvLstValues(shape);
        }
    }
}
