/*
 * Like ShapeNoAdjust but with no guide fields: it stores the shape and clears avLst.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeNoAdjustB : ShapeObject {
        public ShapeNoAdjustB(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst  
        }
    }
}
