/*
 * Binds a Shape to this object and prepares it in a fixed sequence. The constructor stores the
 * shape in the inherited shape field, clears a collection reached from it through two ᜀ() calls,
 * gives adj1 and adj2 literal defaults through Helper.FmlaLiteralValue, and finally calls
 * SetLoadedAvLstValues with the same shape. All steps after the first act on this.shape, so that
 * assignment has to lead. The class also declares 240 double guide fields, the largest set here,
 * which the constructor never writes and which therefore hold 0.0.
 */
using System.Windows.Forms;

using NorvoZo.Drawing;

namespace ShapePresets
{
    /// <summary>
    /// Derives from ShapeObject, which supplies the shape, adj1 and adj2 members used by the
    /// constructor and the SetLoadedAvLstValues method it calls; this class is not partial, so
    /// those members come from the base chain.
    /// </summary>
    internal class PresetGeometry18 : ShapeObject
    {
        /// <summary>
        /// Two hundred forty double fields, guide1 through guide240; as class fields they start at
        /// 0.0 by C# rules, and none is assigned anywhere in the constructor.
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
        double guide107;
        double guide108;
        double guide109;
        double guide110;
        double guide111;
        double guide112;
        double guide113;
        double guide114;
        double guide115;
        double guide116;
        double guide117;
        double guide118;
        double guide119;
        double guide120;
        double guide121;
        double guide122;
        double guide123;
        double guide124;
        double guide125;
        double guide126;
        double guide127;
        double guide128;
        double guide129;
        double guide130;
        double guide131;
        double guide132;
        double guide133;
        double guide134;
        double guide135;
        double guide136;
        double guide137;
        double guide138;
        double guide139;
        double guide140;
        double guide141;
        double guide142;
        double guide143;
        double guide144;
        double guide145;
        double guide146;
        double guide147;
        double guide148;
        double guide149;
        double guide150;
        double guide151;
        double guide152;
        double guide153;
        double guide154;
        double guide155;
        double guide156;
        double guide157;
        double guide158;
        double guide159;
        double guide160;
        double guide161;
        double guide162;
        double guide163;
        double guide164;
        double guide165;
        double guide166;
        double guide167;
        double guide168;
        double guide169;
        double guide170;
        double guide171;
        double guide172;
        double guide173;
        double guide174;
        double guide175;
        double guide176;
        double guide177;
        double guide178;
        double guide179;
        double guide180;
        double guide181;
        double guide182;
        double guide183;
        double guide184;
        double guide185;
        double guide186;
        double guide187;
        double guide188;
        double guide189;
        double guide190;
        double guide191;
        double guide192;
        double guide193;
        double guide194;
        double guide195;
        double guide196;
        double guide197;
        double guide198;
        double guide199;
        double guide200;
        double guide201;
        double guide202;
        double guide203;
        double guide204;
        double guide205;
        double guide206;
        double guide207;
        double guide208;
        double guide209;
        double guide210;
        double guide211;
        double guide212;
        double guide213;
        double guide214;
        double guide215;
        double guide216;
        double guide217;
        double guide218;
        double guide219;
        double guide220;
        double guide221;
        double guide222;
        double guide223;
        double guide224;
        double guide225;
        double guide226;
        double guide227;
        double guide228;
        double guide229;
        double guide230;
        double guide231;
        double guide232;
        double guide233;
        double guide234;
        double guide235;
        double guide236;
        double guide237;
        double guide238;
        double guide239;
        double guide240;

        /// <summary>
        /// Takes the Shape to wrap; the constructor keeps the order store, clear, set defaults,
        /// load, and moving SetLoadedAvLstValues ahead of the adj assignments would run it before
        /// adj1 and adj2 hold their defaults.
        /// </summary>
        public PresetGeometry18(Shape e)
        {
            // The following Clear and SetLoadedAvLstValues calls both reach the shape through this
            // field, so it has to be assigned before either runs; e is not checked for null.
            this.shape = e;

            // clear auto-generated gd values
            this.shape.ᜀ().ᜀ().Clear();

            // Set after the clear and before the load call; the integer 10000 passes through
            // Helper.FmlaLiteralValue and the result is what adj1 holds going into
            // SetLoadedAvLstValues.
            this.adj1 = Helper.FmlaLiteralValue(10000);
            // adj2 gets 1763 the same way; the two defaults are independent of each other, and
            // both are in place before the following call.
            this.adj2 = Helper.FmlaLiteralValue(1763);

            // Last step, given the same Shape the field now holds; at this point adj1 holds the
            // 10000 value and adj2 the 1763 value produced above.
            SetLoadedAvLstValues(shape);
        }
    }
}
