/*
 * Same steps and same two 50000 defaults as TwoAdjustmentShapeHalf, with ten guide fields instead
 * of twelve: store the shape, clear through it, write adj1 and adj2, then call
 * SetLoadedAvLstValues.
 */
using TXTextControl.Drawing.Shapes;

namespace ShapePresets
{
    class TwoAdjustmentShapeHalfB : TXTextControl.Drawing.ShapeObject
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

        public TwoAdjustmentShapeHalfB(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();

            // load the default adj values for this shape
            this.adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);
            this.adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);

            base.SetLoadedAvLstValues(this.shape);
        }
    }
}
