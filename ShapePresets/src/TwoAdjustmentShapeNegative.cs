/*
 * Wraps a Shape with 43 guide fields and two adjustment defaults, one of them negative: adj1 gets
 * -20833 and adj2 gets 62500, both through Helper.FmlaLiteralValue, and the shape is then passed
 * to SetLoadedAvLstValues.
 */
using TXTextControl.Drawing.Shapes;

namespace ShapePresets
{
    class TwoAdjustmentShapeNegative : TXTextControl.Drawing.ShapeObject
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

        public TwoAdjustmentShapeNegative(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();

            // load the default adj values for this shape
            this.adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(-20833);
            // adj1 above holds the only negative literal among all the defaults in these files; it
            // is handed over exactly as written, sign included.
            this.adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(62500);

            // Last statement, as in every constructor that writes defaults, so any adj member it
            // assigns overrides both literals.
            base.SetLoadedAvLstValues(this.shape);
        }
    }
}
