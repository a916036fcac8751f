/*
 * A full-insurance superbill view row that adds an in-memory Selected flag and a PostingDate
 * display string built from the minimum and maximum posting dates.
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
    public class ViewSuperbillFullInsurance : ViewSuperbillFullInsuranceBase, IViewSuperbill
    {
        private bool _selected;
        /// <summary>
        /// Do not use constructor. Use ViewSuperbillFullInsuranceFactory.Find(...) instead.
        /// </summary>
        protected internal ViewSuperbillFullInsurance(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        /// <summary>
        /// If MinPostingDate is null the result is "&lt;Unposted&gt;". When the two dates are equal
        /// it is one short date. Otherwise both dates are shown, joined by "-".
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
    }
}
