/*
 * Wraps a Shape with 27 guide fields and two adjustment defaults, 2700000 for adj1 and 16200000
 * for adj2, written before the shape is handed to SetLoadedAvLstValues.
 */
using TXTextControl.Drawing.Shapes;

namespace ShapePresets
{
    class ShapeWithTwoLargeAdjustments : TXTextControl.Drawing.ShapeObject
    {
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

        public ShapeWithTwoLargeAdjustments(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();

            // load the default adj values for this shape
            this.adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(2700000);
            // 16200000 is six times the adj1 literal; both go through Helper.FmlaLiteralValue
            // unchanged.
            this.adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(16200000);

            // Kept after both writes so any adj value it assigns is not replaced by the literals.
            base.SetLoadedAvLstValues(this.shape);
        }
    }
}
