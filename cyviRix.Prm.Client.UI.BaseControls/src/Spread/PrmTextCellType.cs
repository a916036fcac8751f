using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;

namespace cyviRix.Prm.Client.UI.BaseControls.Spread
{
    /// <summary>
    /// This cell type is used to wrap a cell contents across multiple cell lines.
    /// To enable auto size when inserting multiple rows, add this line of code to the sheet declaration <whatever>_Initialize() method:
    ///   <whatever>_Sheet1.VerticalGridLine = new FarPoint.Win.Spread.GridLine(FarPoint.Win.Spread.GridLineType.None);
    /// </summary>
    public class PrmTextCellType : TextCellType
    {
        private string _defaultValue = "";

        public PrmTextCellType() { }

        public override string Format(object obj)
        {
            // Any non-string value, including null, is shown as an empty string.
            if (obj != null && obj is string)
            {
                string s = (string)obj;
                return s;
            }
            return string.Empty;
        }

        public override System.Drawing.Size GetPreferredSize(System.Drawing.Graphics g, System.Drawing.Size size, Appearance appearance, object value, float zoomFactor)
        {
            System.Drawing.Size stdSize = base.GetPreferredSize(g, size, appearance, value, zoomFactor);
            if (value != null && value is string)
            {
                string s = (string)value;
                // Only wrapped non-empty text is measured; other cases keep the base size.
                if (!string.IsNullOrEmpty(s) && this.WordWrap)
                {
                    // Width is reduced by 5 pixels for padding and the measured height is capped
                    // at 200 pixels, e.g. a 100-pixel cell measures in 95 x 200 and gets measured
                    // height + 5.
                    System.Drawing.SizeF sizeRec = new System.Drawing.SizeF((float)(size.Width - 5), 200);
                    System.Drawing.SizeF sizeString = g.MeasureString(s, appearance.Font, sizeRec, System.Drawing.StringFormat.GenericDefault);

                    return new System.Drawing.Size((int)(sizeString.Width), (int)sizeString.Height + 5);
                }
            }
            return stdSize;
        }

        public string DefaultValue
        {
            get { return _defaultValue; }
            set { _defaultValue = value; }
        }
    }
}
