/*
 * Wraps a Shape with twelve guide fields and two defaults, both the literal 50000, written to adj1
 * and adj2 before the shape is passed to SetLoadedAvLstValues.
 */
using TXTextControl.Drawing.Shapes;

namespace ShapePresets
{
    class TwoAdjustmentShapeHalf : TXTextControl.Drawing.ShapeObject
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

        public TwoAdjustmentShapeHalf(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();

            // load the default adj values for this shape
            this.adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);
            this.adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);

            // Stays after both writes so any adj value it assigns is not replaced by 50000.
            base.SetLoadedAvLstValues(this.shape);
        }
    }
}
