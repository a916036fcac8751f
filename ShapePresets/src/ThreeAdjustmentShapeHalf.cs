using TXTextControl.Drawing.Shapes;

namespace ShapePresets
{
    /// <summary>
    /// Three-value preset with every default at 50000.
    /// </summary>
    class ThreeAdjustmentShapeHalf : TXTextControl.Drawing.ShapeObject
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

        public ThreeAdjustmentShapeHalf(TXTextControl.Drawing.Shape oShape)
        {
            this.shape = oShape;
            // Clears old entries before the new defaults are set.
            this.shape.ᜀ().ᜀ().Clear();

            // load the default adj values for this shape
            this.adj1 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);
            this.adj2 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);
            // All three defaults must be in place before the load call.
            this.adj3 = TXTextControl.Drawing.Helper.FmlaLiteralValue(50000);

            // Called last so any stored value replaces its default of 50000.
            base.SetLoadedAvLstValues(this.shape);
        }
    }
}
