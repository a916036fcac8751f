/*
 * A variant of ShapeHfOneAdjust with different literals. It clears avLst on the wrapped shape,
 * sets adj and hf, turns SaveHF on, and then calls SetLoadedAvLstValues.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeHfOneAdjustB : ShapeObject {
        /// <summary>
        /// Seventeen double guide fields, each 0.0 after construction.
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

        public ShapeHfOneAdjustB(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst  

            adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(28868);
            hf = TXTextControl.Drawing.Helper.FmlaLiteralValue(115470);

            SaveHF = true;
            SetLoadedAvLstValues(shape);
        }
    }
}
