/*
 * Wraps a Shape without adjust values: it keeps the shape in the shape member and empties avLst,
 * and its three guide fields stay 0.0.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapePlain : ShapeObject {
        double guide1;
        double guide2;
        double guide3;

        public ShapePlain(Shape source) {
            shape = (Shape)source;

            shape.ᜀ().ᜀ().Clear(); // avLst
        }
    }
}
