/*
 * A one-adjust preset with forty-seven guide fields. Its constructor stores the source in the
 * inherited shape member, clears the avLst list on it, and assigns 25000 to adj. It calls
 * SetLoadedAvLstValues only after adj is set.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeOneAdjustK : ShapeObject {
        /// <summary>
        /// Forty-seven double guide fields; none is assigned here, so each is 0.0 once the
        /// constructor returns.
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
        double guide33;
        double guide34;
        double guide35;
        double guide36;
        double guide37;
        double guide38;
        double guide39;
        double guide40;
        double guide41;
        double guide42;
        double guide43;
        double guide44;
        double guide45;
        double guide46;
        double guide47;

        public ShapeOneAdjustK(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst

            // 25000 is also the adj literal of ShapeOneAdjustM, and the value of adj1 to adj3 in
            // ShapeFourAdjust and ShapeFiveAdjust.
            adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);

            SetLoadedAvLstValues(shape);
        }
    }
}
