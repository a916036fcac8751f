/*
 * Wraps a Shape as a preset with five adjust values. The constructor stores the source in the
 * inherited shape member, clears the list marked avLst, and assigns literal formula values to adj1
 * through adj5. Only then does it call SetLoadedAvLstValues with the shape, so that call runs
 * after all five fields are set.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeFiveAdjust : ShapeObject {
        /// <summary>
        /// Thirty-two double guide fields; the constructor assigns none of them, so each is 0.0
        /// after construction.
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
        double guide31;
        double guide32;

        public ShapeFiveAdjust(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);
            adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);
            adj3 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);
            adj4 = TXTextControl.Drawing.Helper.FmlaLiteralValue(43750);
            adj5 = TXTextControl.Drawing.Helper.FmlaLiteralValue(75000);

            SetLoadedAvLstValues(shape);
        }
    }
}
