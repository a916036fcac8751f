/*
 * Wraps a Shape as a preset with four adjust values. The source goes into the inherited shape
 * member, its avLst list is emptied, adj1 to adj4 get literal formula values, and
 * SetLoadedAvLstValues is called last with the shape.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeFourAdjust : ShapeObject {
        /// <summary>
        /// Nineteen double guide fields; each is 0.0 after construction because the constructor
        /// sets none of them.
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

        public ShapeFourAdjust(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);
            adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);
            adj3 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);
            adj4 = TXTextControl.Drawing.Helper.FmlaLiteralValue(64977);

            SetLoadedAvLstValues(shape);
        }
    }
}
