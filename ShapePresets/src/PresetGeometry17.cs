/*
 * Binds a Shape to this object and prepares it in a fixed order: the shape is stored in the
 * inherited shape field, a collection reached through two ᜀ() calls on it is cleared, two adjust
 * values get literal defaults, and SetLoadedAvLstValues is called last with the same shape. Every
 * later step reads the shape, so the assignment comes first. The class also declares 106 double
 * guide fields that the constructor leaves at 0.0.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    internal class PresetGeometry17 : ShapeObject
    {
        /// <summary>
        /// Declares 106 double fields, guide1 through guide106; C# initializes each to 0.0 and
        /// nothing in the constructor writes them.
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
        double guide77;
        double guide78;
        double guide79;
        double guide80;
        double guide81;
        double guide82;
        double guide83;
        double guide84;
        double guide85;
        double guide86;
        double guide87;
        double guide88;
        double guide89;
        double guide90;
        double guide91;
        double guide92;
        double guide93;
        double guide94;
        double guide95;
        double guide96;
        double guide97;
        double guide98;
        double guide99;
        double guide100;
        double guide101;
        double guide102;
        double guide103;
        double guide104;
        double guide105;
        double guide106;

        public PresetGeometry17(Shape e)
        {
            // Must come first: the Clear call and SetLoadedAvLstValues both go through this.shape,
            // which holds no value from e before this line; a null e is not checked here.
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();

            // adj1 and adj2 receive their defaults only after the clear, so clearing cannot remove
            // them, and both are in place before SetLoadedAvLstValues runs.
            this.adj1 = Helper.FmlaLiteralValue(15000);
            this.adj2 = Helper.FmlaLiteralValue(3526);

            // Called last and with the same Shape stored above, so adj1 already holds 15000 and
            // adj2 already holds 3526 when it runs.
            SetLoadedAvLstValues(shape);
        }
    }
}
