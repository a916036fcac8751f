/*
 * Groups thirteen ShapeObject wrappers that share one constructor pattern: store the given Shape,
 * call Clear through its ᜀ().ᜀ() chain, then, where defaults exist, write them through
 * Helper.FmlaLiteralValue and finish with base.SetLoadedAvLstValues. Four three-adjustment classes
 * use the same 25000, 50000, 25000 defaults and differ only in guide count; VfShape sets vf and
 * SaveVF instead of any adj member; the rest carry one, two, four or no adjustments. The three
 * no-adjustment classes skip the base call.
 */
using TXTextControl.Drawing.Shapes;

namespace ShapePresets
{
    /// <summary>
    /// 41 private double guides; its three defaults are repeated unchanged in QuarterA, QuarterB
    /// and QuarterC.
    /// </summary>
    class ThreeAdjustmentShapeQuarter : TXTextControl.Drawing.ShapeObject
    {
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

        public ThreeAdjustmentShapeQuarter(TXTextControl.Drawing.Shape oShape)
        {
            // Assigned first because both the Clear chain and the closing base call read
            // this.shape.
            this.shape = oShape;
            // In every class in this file this runs before any default is written.
            this.shape.ᜀ().ᜀ().Clear();

            // load the default adj values for this shape
            this.adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);
            // adj2 is twice adj1 and adj3, which are equal: 50000 = 2 × 25000.
            this.adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);
            this.adj3 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);

            // Final step of each three-adjustment class here; placed after the literals so any adj
            // value it sets wins over them.
            base.SetLoadedAvLstValues(this.shape);
        }
    }

    /// <summary>
    /// Same constructor as ThreeAdjustmentShapeQuarter, with 40 guides instead of 41; the literals
    /// are written separately in each class, so edits to the defaults must be repeated in each.
    /// </summary>
    class ThreeAdjustmentShapeQuarterA : TXTextControl.Drawing.ShapeObject
    {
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

        public ThreeAdjustmentShapeQuarterA(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();

            // load the default adj values for this shape
            this.adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);
            this.adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);
            this.adj3 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);

            base.SetLoadedAvLstValues(this.shape);
        }
    }

    /// <summary>
    /// Identical to ThreeAdjustmentShapeQuarter down to its 41 guides, apart from the name.
    /// </summary>
    class ThreeAdjustmentShapeQuarterB : TXTextControl.Drawing.ShapeObject
    {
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

        public ThreeAdjustmentShapeQuarterB(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();

            // load the default adj values for this shape
            this.adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);
            this.adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);
            this.adj3 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);

            base.SetLoadedAvLstValues(this.shape);
        }
    }

    /// <summary>
    /// 42 guides, the most in this file, with the same three defaults as the other Quarter classes.
    /// </summary>
    class ThreeAdjustmentShapeQuarterC : TXTextControl.Drawing.ShapeObject
    {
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

        public ThreeAdjustmentShapeQuarterC(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();

            // load the default adj values for this shape
            this.adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);
            this.adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);
            this.adj3 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);

            base.SetLoadedAvLstValues(this.shape);
        }
    }

    /// <summary>
    /// The only class in these files that sets vf rather than an adj member, and the only one that
    /// sets SaveVF.
    /// </summary>
    class VfShape : TXTextControl.Drawing.ShapeObject
    {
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

        public VfShape(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();

            // The literal 105146 goes through the same helper as the adj defaults.
            this.vf = TXTextControl.Drawing.Helper.FmlaLiteralValue(105146);

            // Set true before the base call, so SetLoadedAvLstValues already sees it if it reads
            // SaveVF.
            this.SaveVF = true;

            // As in the adjustment classes, the base call comes after every value is assigned.
            base.SetLoadedAvLstValues(this.shape);
        }
    }

    /// <summary>
    /// One default of 50000, written to adj rather than adj1, unlike OneAdjustmentShapeHalf, which
    /// sets adj1 to the same literal.
    /// </summary>
    class OneAdjustmentShapeHalfB : TXTextControl.Drawing.ShapeObject
    {
        double guide1;
        double guide2;
        double guide3;
        double guide4;
        double guide5;
        double guide6;
        double guide7;

        public OneAdjustmentShapeHalfB(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();

            // load the default adj values for this shape
            this.adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);

            // Follows the single write, so the literal cannot overwrite an adj value this call
            // sets.
            base.SetLoadedAvLstValues(this.shape);
        }
    }

    /// <summary>
    /// Two guides and no defaults: the constructor stops after Clear and never calls
    /// SetLoadedAvLstValues.
    /// </summary>
    class NoAdjustmentShapeFour : TXTextControl.Drawing.ShapeObject
    {
        double guide1;
        double guide2;

        public NoAdjustmentShapeFour(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }

    /// <summary>
    /// Eight guides, same two-step constructor as NoAdjustmentShapeFour.
    /// </summary>
    class NoAdjustmentShapeFive : TXTextControl.Drawing.ShapeObject
    {
        double guide1;
        double guide2;
        double guide3;
        double guide4;
        double guide5;
        double guide6;
        double guide7;
        double guide8;

        public NoAdjustmentShapeFive(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }

    /// <summary>
    /// Same adj member and 25000 literal as OneAdjustmentShapeQuarter, with ten guides instead of
    /// eight.
    /// </summary>
    class OneAdjustmentShapeQuarterB : TXTextControl.Drawing.ShapeObject
    {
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

        public OneAdjustmentShapeQuarterB(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();

            // load the default adj values for this shape
            this.adj = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);

            // After the single adj write, so that default cannot overwrite a value the base call
            // sets.
            base.SetLoadedAvLstValues(this.shape);
        }
    }

    /// <summary>
    /// Two defaults, 6250 for adj1 and 0 for adj2; the zero literal still goes through
    /// Helper.FmlaLiteralValue like any other value.
    /// </summary>
    class TwoAdjustmentShapeSixth : TXTextControl.Drawing.ShapeObject
    {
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

        /// <summary>
        /// Stores the shape and clears through it before setting the two defaults, as every
        /// adjustment constructor here does.
        /// </summary>
        public TwoAdjustmentShapeSixth(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();

            // load the default adj values for this shape
            this.adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(6250);
            // adj2 is written explicitly as 0 rather than left unassigned, so both adjustment
            // members are set before the base call runs.
            this.adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(0);

            // Base call last, after adj2's zero has been written.
            base.SetLoadedAvLstValues(this.shape);
        }
    }

    /// <summary>
    /// Same two 50000 defaults as TwoAdjustmentShapeHalf and TwoAdjustmentShapeHalfB; HalfC and
    /// HalfB both have ten guides, TwoAdjustmentShapeHalf twelve.
    /// </summary>
    class TwoAdjustmentShapeHalfC : TXTextControl.Drawing.ShapeObject
    {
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

        public TwoAdjustmentShapeHalfC(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();

            // load the default adj values for this shape
            this.adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);
            this.adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);

            // Called after both defaults, so any adj member it assigns keeps that value.
            base.SetLoadedAvLstValues(this.shape);
        }
    }

    /// <summary>
    /// The only class in these files that sets exactly four adj members: adj1 to adj3 share 25000
    /// and adj4 gets 64977.
    /// </summary>
    class FourAdjustmentShape : TXTextControl.Drawing.ShapeObject
    {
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

        public FourAdjustmentShape(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();

            // load the default adj values for this shape
            this.adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);
            this.adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);
            this.adj3 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);
            // adj4 is the only default in this class that differs from 25000.
            this.adj4 = TXTextControl.Drawing.Helper.FmlaLiteralValue(64977);

            // Runs after all four defaults, keeping the write-then-load order of the other
            // adjustment classes.
            base.SetLoadedAvLstValues(this.shape);
        }
    }

    /// <summary>
    /// Six guides and no defaults; like Four and Five, its constructor ends after Clear.
    /// </summary>
    class NoAdjustmentShapeSix : TXTextControl.Drawing.ShapeObject
    {
        double guide1;
        double guide2;
        double guide3;
        double guide4;
        double guide5;
        double guide6;

        public NoAdjustmentShapeSix(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }
}
