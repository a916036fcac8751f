/*
 * Defines eighteen ShapeObject wrappers: two with three adjustment defaults and sixteen with none.
 * Every constructor stores the given Shape and calls Clear through its ᜀ().ᜀ() chain; the two
 * adjustment classes then set adj1 to adj3 and call SetLoadedAvLstValues, while the others stop
 * after Clear. Guide field counts range from none to 52, and ThreeAdjustmentShapeEighth and
 * ThreeAdjustmentShapeEighthB share the same three defaults, differing in guide count, 42 against
 * 52.
 */
using TXTextControl.Drawing.Shapes;

namespace ShapePresets
{
    /// <summary>
    /// Internal class; its 42 guides are private doubles that start at 0.0.
    /// </summary>
    class ThreeAdjustmentShapeEighth : TXTextControl.Drawing.ShapeObject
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

        /// <summary>
        /// Unlike the no-adjustment classes below, this constructor goes on past Clear to set
        /// defaults and call the base class.
        /// </summary>
        public ThreeAdjustmentShapeEighth(TXTextControl.Drawing.Shape oShape)
        {
            // Must precede the Clear chain and the base call, both of which read this.shape.
            this.shape = oShape;
            // Runs before any adj default is written, matching every constructor in this file.
            this.shape.ᜀ().ᜀ().Clear();

            // load the default adj values for this shape
            this.adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);
            // adj2 is twice adj1 and four times adj3: 50000 = 2 × 25000 = 4 × 12500.
            this.adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);
            this.adj3 = TXTextControl.Drawing.Helper.FmlaLiteralValue(12500);

            // Called after all three writes, so any adj member it assigns keeps that value rather
            // than the literal.
            base.SetLoadedAvLstValues(this.shape);
        }
    }

    /// <summary>
    /// Same constructor steps and same three literals as ThreeAdjustmentShapeEighth, with 52 guides
    /// instead of 42; the literals are written out in each class, so a change to one class's
    /// defaults does not reach the other.
    /// </summary>
    class ThreeAdjustmentShapeEighthB : TXTextControl.Drawing.ShapeObject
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

        public ThreeAdjustmentShapeEighthB(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();

            // load the default adj values for this shape
            this.adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(25000);
            this.adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);
            this.adj3 = TXTextControl.Drawing.Helper.FmlaLiteralValue(12500);

            // Same ordering as in ThreeAdjustmentShapeEighth: defaults first, base call last.
            base.SetLoadedAvLstValues(this.shape);
        }
    }

    /// <summary>
    /// First of sixteen classes that set no defaults and never call SetLoadedAvLstValues; each
    /// constructor is only the store-then-Clear pair.
    /// </summary>
    class NoAdjustmentShapeSeven : TXTextControl.Drawing.ShapeObject
    {
        double guide1;
        double guide2;
        double guide3;
        double guide4;
        double guide5;

        public NoAdjustmentShapeSeven(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }

    /// <summary>
    /// Two guides; otherwise built like NoAdjustmentShapeSeven.
    /// </summary>
    class NoAdjustmentShapeEight : TXTextControl.Drawing.ShapeObject
    {
        double guide1;
        double guide2;

        public NoAdjustmentShapeEight(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }

    /// <summary>
    /// Six guides, same two-step constructor.
    /// </summary>
    class NoAdjustmentShapeNine : TXTextControl.Drawing.ShapeObject
    {
        double guide1;
        double guide2;
        double guide3;
        double guide4;
        double guide5;
        double guide6;

        public NoAdjustmentShapeNine(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }

    /// <summary>
    /// Same fields and constructor as NoAdjustmentShapeEight, under another name.
    /// </summary>
    class NoAdjustmentShapeTen : TXTextControl.Drawing.ShapeObject
    {
        double guide1;
        double guide2;

        public NoAdjustmentShapeTen(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }

    /// <summary>
    /// Five guides, matching NoAdjustmentShapeSeven field for field.
    /// </summary>
    class NoAdjustmentShapeEleven : TXTextControl.Drawing.ShapeObject
    {
        double guide1;
        double guide2;
        double guide3;
        double guide4;
        double guide5;

        public NoAdjustmentShapeEleven(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }

    /// <summary>
    /// A single guide field; Fourteen, Seventeen, Eighteen and TwentyTwo below have the same
    /// layout.
    /// </summary>
    class NoAdjustmentShapeTwelve : TXTextControl.Drawing.ShapeObject
    {
        double guide1;

        public NoAdjustmentShapeTwelve(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }

    /// <summary>
    /// Same two-guide layout as Eight, Ten and TwentyOne.
    /// </summary>
    class NoAdjustmentShapeThirteen : TXTextControl.Drawing.ShapeObject
    {
        double guide1;
        double guide2;

        public NoAdjustmentShapeThirteen(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }

    class NoAdjustmentShapeFourteen : TXTextControl.Drawing.ShapeObject
    {
        double guide1;

        public NoAdjustmentShapeFourteen(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }

    /// <summary>
    /// Four guides, same constructor.
    /// </summary>
    class NoAdjustmentShapeFifteen : TXTextControl.Drawing.ShapeObject
    {
        double guide1;
        double guide2;
        double guide3;
        double guide4;

        public NoAdjustmentShapeFifteen(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }

    /// <summary>
    /// No fields at all; NoAdjustmentShapeTwenty is identical apart from its name.
    /// </summary>
    class NoAdjustmentShapeSixteen : TXTextControl.Drawing.ShapeObject
    {
        public NoAdjustmentShapeSixteen(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }

    class NoAdjustmentShapeSeventeen : TXTextControl.Drawing.ShapeObject
    {
        double guide1;

        public NoAdjustmentShapeSeventeen(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }

    class NoAdjustmentShapeEighteen : TXTextControl.Drawing.ShapeObject
    {
        double guide1;

        public NoAdjustmentShapeEighteen(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }

    /// <summary>
    /// Seven guides, the most among the no-adjustment classes here.
    /// </summary>
    class NoAdjustmentShapeNineteen : TXTextControl.Drawing.ShapeObject
    {
        double guide1;
        double guide2;
        double guide3;
        double guide4;
        double guide5;
        double guide6;
        double guide7;

        public NoAdjustmentShapeNineteen(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }

    /// <summary>
    /// Field-free, like NoAdjustmentShapeSixteen.
    /// </summary>
    class NoAdjustmentShapeTwenty : TXTextControl.Drawing.ShapeObject
    {
        public NoAdjustmentShapeTwenty(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }

    class NoAdjustmentShapeTwentyOne : TXTextControl.Drawing.ShapeObject
    {
        double guide1;
        double guide2;

        public NoAdjustmentShapeTwentyOne(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            this.shape.ᜀ().ᜀ().Clear();
        }
    }

    class NoAdjustmentShapeTwentyTwo : TXTextControl.Drawing.ShapeObject
    {
        double guide1;

        public NoAdjustmentShapeTwentyTwo(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            // As in every no-adjustment class, Clear is the last statement; no base call follows.
            this.shape.ᜀ().ᜀ().Clear();
        }
    }
}
