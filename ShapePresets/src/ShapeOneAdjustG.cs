/*
 * A one-adjust preset with seventy-six guide fields. The constructor keeps the given Shape in the
 * inherited shape member, empties its avLst list, and assigns 37500 to adj through
 * Helper.FmlaLiteralValue. It calls SetLoadedAvLstValues last, so that call gets a shape whose
 * list is already cleared, with adj already set.
 */
using TXTextControl.Drawing;

namespace ShapePresets {
    internal class ShapeOneAdjustG : ShapeObject {
        /// <summary>
        /// Seventy-six double guide fields. The constructor touches none of them, so each is 0.0,
        /// the default for double, after construction.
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
        double guide32;
        double guide33;
        double guide34;
        double guide35;
        double guide36;
        double guide37;
        double guide38;
        double guide39;
        double guide40;
        double guide41;
        double guide42;
        double guide43;
        double guide44;
        double guide45;
        double guide46;
        double guide47;
        double guide48;
        double guide49;
        double guide50;
        double guide51;
        double guide52;
        double guide53;
        double guide54;
        double guide55;
        double guide56;
        double guide57;
        double guide58;
        double guide59;
        double guide60;
        double guide61;
        double guide62;
        double guide63;
        double guide64;
        double guide65;
        double guide66;
        double guide67;
        double guide68;
        double guide69;
        double guide70;
        double guide71;
        double guide72;
        double guide73;
        double guide74;
        double guide75;
        double guide76;

        public ShapeOneAdjustG(Shape source) {
            shape = (Shape)source;

            // This runs before adj is set and before SetLoadedAvLstValues, so nothing the list
            // held when the shape arrived is still in it when that call receives the shape.
            shape.ᜀ().ᜀ().Clear(); // avLst

            adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(37500);

            SetLoadedAvLstValues(shape);
        }
    }
}
