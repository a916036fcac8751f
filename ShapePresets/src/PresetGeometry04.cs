/*
 * Assigns the Shape to the inherited shape field, then clears a nested collection reached from
 * that shape.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry04 : ShapeObject
    {
        double guide1;

        public PresetGeometry04(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();
        }
    }
}
