/*
 * Keeps the given Shape in the inherited shape field and then clears a collection reached through
 * it.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry03 : ShapeObject
    {
        double guide1;

        public PresetGeometry03(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();
        }
    }
}
