/*
 * A row of the statements-by-financial-center search view. It adds a Selected flag that is kept
 * only in memory on the object.
 */
using System.Data;
using Neo.Core;
//</using>
//<customusings>
using cyviRix.Prm.BusinessObject.Interfaces;
//</customusings>

namespace cyviRix.Prm.BusinessObject
{
    public class ViewStatementsByFinancialCenterSearch : ViewStatementsByFinancialCenterSearchBase
    {
        /// <summary>
        /// Do not use constructor. Use ViewStatementsByFinancialCenterSearchFactory.Find(...) instead.
        /// </summary>
        /// 
        private bool _selected;
        protected internal ViewStatementsByFinancialCenterSearch(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
        /// <summary>
        /// The flag defaults to false, and setting it changes only the private field, never the
        /// row.
        /// </summary>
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
