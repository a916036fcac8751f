/*
 * Wraps a Shape with eight guide fields and one default, written to the inherited adj member
 * rather than adj1 as in OneAdjustmentShapeHalf, with SetLoadedAvLstValues running last.
 */
using TXTextControl.Drawing.Shapes;

namespace ShapePresets
{
    class OneAdjustmentShapeQuarter : TXTextControl.Drawing.ShapeObject
    {
        double guide1;
        double guide2;
        double guide3;
        double guide4;
        double guide5;
        double guide6;
        double guide7;
        double guide8;

        public OneAdjustmentShapeQuarter(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();

            // load the default adj values for this shape
            this.adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);

            // If this call assigns adj, that value survives, because the 25000 literal was written
            // before it.
            base.SetLoadedAvLstValues(this.shape);
        }
    }
}
