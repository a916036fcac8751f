/*
 * Wraps a Shape with four guide fields and a single adjustment default: store the shape, call
 * Clear through it, set adj1 from the literal 50000, then pass the shape to SetLoadedAvLstValues.
 */
using TXTextControl.Drawing.Shapes;

namespace ShapePresets
{
    class OneAdjustmentShapeHalf : TXTextControl.Drawing.ShapeObject
    {
        double guide1;
        double guide2;
        double guide3;
        double guide4;

        public OneAdjustmentShapeHalf(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();

            // load the default adj values for this shape
            this.adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);

            base.SetLoadedAvLstValues(this.shape);
        }
    }
}
