/*
 * A superbill view row with two values that exist only in memory, Selected and ErrorMsg, which the
 * overridden GetProperty and SetProperty reach by name alongside the row's columns. PostingDate
 * turns the minimum and maximum posting dates into one display string.
 */
using System;
using System.Data;
using Neo.Core;
//</using>
//<customusings>

using cyviRix.Prm.BusinessObject.Interfaces;
//</customusings>

namespace cyviRix.Prm.BusinessObject
{
    public class ViewSuperbill : ViewSuperbillBase, IViewSuperbill
    {
        private bool _selected;
        /// <summary>
        /// Starts as an empty string, not null, so reading ErrorMsg before any error is recorded
        /// returns "".
        /// </summary>
        private string _errormsg = "";

        /// <summary>
        /// Do not use constructor. Use ViewSuperbillFactory.Find(...) instead.
        /// </summary>
        protected internal ViewSuperbill(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        /// <summary>
        /// The two in-memory names are handled here, and every other name goes on to the base
        /// column lookup.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "Selected":
                    return Selected;
                case "ErrorMsg": return ErrorMsg;
                default:
                    return base.GetProperty(propName);
            }
        }

        public override void SetProperty(string propName, object propValue)
        {
            switch (propName)
            {
                case "Selected":
                    // Convert.ToBoolean accepts a bool, the strings "True" or "False" in any case,
                    // or a number where non-zero means true. A null value gives false.
                    Selected = Convert.ToBoolean(propValue);
                    break;
                // propValue.ToString() is called directly, so ErrorMsg needs a non-null value.
                case "ErrorMsg": ErrorMsg = propValue.ToString();
                    break;
                default:
                    base.SetProperty(propName, propValue);
                    break;
            }
        }

        /// <summary>
        /// If MinPostingDate is null the result is "&lt;Unposted&gt;". Equal dates give one short
        /// date. Otherwise the result is the two short dates joined by "-", for example min 1/3 and
        /// max 1/9 give "1/3-1/9" in that culture's format.
        /// </summary>
        public string PostingDate
        {
            get
            {
                if (!IsDBNullValue("MinPostingDate"))
                {
                    if (MinPostingDate.CompareTo(MaxPostingDate) == 0)
                        return MinPostingDate.ToShortDateString();
                    else
                        return MinPostingDate.ToShortDateString() + "-" + MaxPostingDate.ToShortDateString();
                }
                else
                    return "<Unposted>";
            }
        }

        public bool Selected
        {
            get
            {
                return _selected;
            }
            set
            {
                _selected = value;
            }
        }

        public string ErrorMsg
        {
            get
            {
                return _errormsg;
            }
            set
            {
                _errormsg = value;
            }
        }

    }
}
