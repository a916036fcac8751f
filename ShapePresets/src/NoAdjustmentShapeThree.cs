/*
 * ShapeObject subclass with no fields of its own; the constructor stores the Shape, then calls
 * Clear through its ᜀ().ᜀ() chain.
 */
using TXTextControl.Drawing.Shapes;

namespace ShapePresets
{
    class NoAdjustmentShapeThree : TXTextControl.Drawing.ShapeObject
    {
        public NoAdjustmentShapeThree(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }
}
