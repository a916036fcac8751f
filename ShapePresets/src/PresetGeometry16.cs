/*
 * Stores the given Shape and clears one nested collection on it; unlike the constructors that set
 * adj values, this one assigns nothing else and never calls SetLoadedAvLstValues.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry16 : ShapeObject
    {
        /// <summary>
        /// Thirty-one double fields, guide1 through guide31; C# starts each at 0.0 and the
        /// constructor assigns none of them.
        /// </summary>
        double guide1;
        double guide2;
        double guide3;
        double guide4;
        double guide5;
        double guide6;
        double guide7;
        double guide8;
        double guide9;
        double guide10;
        double guide11;
        double guide12;
        double guide13;
        double guide14;
        double guide15;
        double guide16;
        double guide17;
        double guide18;
        double guide19;
        double guide20;
        double guide21;
        double guide22;
        double guide23;
        double guide24;
        double guide25;
        double guide26;
        double guide27;
        double guide28;
        double guide29;
        double guide30;
        double guide31;

        public PresetGeometry16(Shape e)
        {
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();
        }
    }
}
