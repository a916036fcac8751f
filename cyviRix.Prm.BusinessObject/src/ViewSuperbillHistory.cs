/*
 * A superbill history view row that adds an in-memory Selected flag and a Yes/No text form of its
 * followUp value.
 */
using System.Data;
using Neo.Core;
//</using>
//<customusings>
//</customusings>

namespace cyviRix.Prm.BusinessObject
{
    public class ViewSuperbillHistory : ViewSuperbillHistoryBase
    {
        private bool _selected;
        /// <summary>
        /// Do not use constructor. Use ViewSuperbillHistoryFactory.Find(...) instead.
        /// </summary>
        protected internal ViewSuperbillHistory(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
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

        /// <summary>
        /// Any non-zero followUp gives "Yes", so both 1 and 2 show "Yes", and only 0 shows "No".
        /// </summary>
        public string followUpText
        {
            get
            {
                if (this.followUp != 0)
                {
                    return "Yes";
                }
                else
                {
                    return "No";
                }
            }
        }
    }

}
