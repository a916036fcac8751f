/*
 * A Spread hyperlink cell type that keeps the raw value passed to SetEditorValue and returns that
 * same object from GetEditorValue, whatever text the base editor was given. SetEditorValue turns
 * DateTime values into text with DateFormat before passing them on, and Parse turns text into an
 * int, decimal or DateTime when it can. IsHyperLink always reports true.
 */
using System;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.Client.UI.BaseControls.Spread;

namespace cyviRix.Prm.Client.UI.BaseControls
{
    public class PrmHyperLinkCellType : HyperLinkCellType , IPrmHyperLinkableCellType
    {
        protected string dateFormat;
        protected bool keepNativeValue;
        /// <summary>
        /// The last value passed to SetEditorValue, unformatted; null until the first call.
        /// </summary>
        protected object cellValue;
        protected bool isCurrency;
        #region Constructor and Methods
        public PrmHyperLinkCellType()
        {
           
        }
        public override object GetEditorValue()
        {
            return cellValue;
        }

        /// <summary>
        /// Checks matching Ints, Decimals, DateTimes
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        public override object Parse(string s)
        {
            // Tries the types in a fixed order, and text that fits several gets the first match:
            // "42" becomes an int, "42.5" a decimal, and text that is neither a number nor a date
            // comes back as the original string. All three parses use the current culture.
            int tempInt;
            DateTime tempDateTime;
            decimal tempDecimal;

            if (int.TryParse(s, out tempInt))
                return tempInt;


            if (decimal.TryParse(s, out tempDecimal))
                return tempDecimal;

            if (DateTime.TryParse(s, out tempDateTime))
                return tempDateTime;

            return s;

        }
        public override void SetEditorValue(object value)
        {
            // DateFormat applies only to DateTime values: the base editor gets the formatted
            // string, while cellValue keeps the DateTime.
            if (!string.IsNullOrEmpty(dateFormat) && value is DateTime)
            {
                base.SetEditorValue(((DateTime)value).ToString(dateFormat));
            }
            else if (IsCurrency && value is Decimal)
            {
                decimal val = (decimal)value;
                string sStr = val.ToString("c");
                base.SetEditorValue(val);

            }
            else
            {

                base.SetEditorValue(value);
            }

            // Stored after the base call in every branch, so GetEditorValue returns the original
            // object rather than display text.
            cellValue = value;
        }

        #endregion
        #region Properties
        /// <summary>
        /// Sets as HyperLink Cell
        /// </summary>
        public bool IsHyperLink
        {
            get { return true; }
            // Writes are ignored, so the getter always returns true.
            set { }
        }
        /// <summary>
        /// Date Format 
        /// </summary>
        public string DateFormat
        {
            get { return dateFormat; }
            set { dateFormat = value; }
        }
        /// <summary>
        /// Currency data formatting
        /// </summary>
        public bool IsCurrency
        {
            get
            {
                return isCurrency;
            }
            set
            {
                isCurrency = value;
            }
        }


        /// <summary>
        /// Stored only; nothing in this class reads it.
        /// </summary>
        public bool KeepNativeValue
        {
            get
            {
                return keepNativeValue;
            }
            set
            {
                keepNativeValue = value;
            }
        }
        #endregion
    }
}
