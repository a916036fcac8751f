/*
 * ShapeObject subclass with four private double guides and no adjustment defaults; the constructor
 * only stores the Shape and calls Clear through it.
 */
using TXTextControl.Drawing.Shapes;

namespace ShapePresets
{
    class NoAdjustmentShapeTwo : TXTextControl.Drawing.ShapeObject
    {
        double guide1;
        double guide2;
        double guide3;
        double guide4;

        public NoAdjustmentShapeTwo(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }
}
