/*
 * A full-insurance promise view row whose PromiseAmount can be replaced in memory through
 * SetPromiseAmount, plus a Selected flag.
 */
using System.Data;
using Neo.Core;
//</using>
//<customusings>
using cyviRix.Prm.BusinessObject.Interfaces;
//</customusings>

namespace cyviRix.Prm.BusinessObject
{
    public class ViewSuperbillFullInsurancePromise : ViewSuperbillFullInsurancePromiseBase, IViewSuperbill
    {
        private bool _selected;

        /// <summary>
        /// -999.99 marks "not yet read", which tells the getter to load the row's value.
        /// </summary>
        private decimal _promiseAmount = -999.99M;
        public override decimal PromiseAmount
        {
            get
            {
                // On the first read the base row value is copied into the field, and later reads
                // return the cached or overridden amount.
                if (this._promiseAmount == -999.99M)
                    this._promiseAmount = base.PromiseAmount;

                return this._promiseAmount;
            }
        }

        /// <summary>
        /// The new amount goes only into the field, and base.PromiseAmount stays unchanged. Passing
        /// -999.99 makes the next read fall back to the row.
        /// </summary>
        public void SetPromiseAmount(decimal promiseAmount)
        {
            this._promiseAmount = promiseAmount;
        }

        /// <summary>
        /// Do not use constructor. Use ViewSuperbillFullInsurancePromiseFactory.Find(...) instead.
        /// </summary>
        protected internal ViewSuperbillFullInsurancePromise(DataRow aRow, ObjectContext aContext)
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
    }

}
