/*
 * Wraps a Shape with no adjust values: it stores the shape and empties its avLst list, with no
 * further call.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeNoAdjust : ShapeObject {
        double guide1;
        double guide2;
        double guide3;
        double guide4;

        public ShapeNoAdjust(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst
        }
    }
}
