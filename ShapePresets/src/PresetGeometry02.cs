/*
 * Stores the given Shape in the inherited shape field, then clears a collection reached through
 * it.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry02 : ShapeObject
    {
        double guide1;

        public PresetGeometry02(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();
        }
    }
}
