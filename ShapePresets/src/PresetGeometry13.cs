/*
 * Keeps the passed Shape in the inherited shape field and clears a nested collection reached
 * through it; declares four guide fields.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry13 : ShapeObject
    {
        double guide1;
        double guide2;
        double guide3;
        double guide4;

        public PresetGeometry13(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();
        }
    }
}
