/*
 * Wraps a drawing Shape in a ShapeObject subclass with eight private double guides; the
 * constructor stores the shape, then calls Clear through its ᜀ().ᜀ() chain.
 */
using TXTextControl.Drawing.Shapes;

namespace ShapePresets
{
    class NoAdjustmentShapeOne : TXTextControl.Drawing.ShapeObject
    {
        double guide1;
        double guide2;
        double guide3;
        double guide4;
        double guide5;
        double guide6;
        double guide7;
        double guide8;

        public NoAdjustmentShapeOne(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }
}
