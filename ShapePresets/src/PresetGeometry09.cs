/*
 * Keeps the passed Shape in the inherited shape field, then clears a collection reached through
 * it.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry09 : ShapeObject
    {
        public PresetGeometry09(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();
        }
    }
}
