/*
 * Stores the given Shape in the inherited shape field and clears a collection reached through it.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry08 : ShapeObject
    {

        public PresetGeometry08(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();
        }
    }
}
