namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Junction between an insurance promise and a superbill.
    /// </summary>
    public class InsurancePayerPromiseSuperbill : InsurancePayerPromiseSuperbillBase
    {
        /// <summary>
        /// Held only in memory; not a column, so it is neither saved nor reloaded.
        /// </summary>
        private bool _selected;

        protected internal InsurancePayerPromiseSuperbill(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) 
        { 
        }

        //Extra code section, do not remove.

        /// <summary>
        /// To support the old design, InsurancePayerPromiseSuperbill.Selected has been implemented to cache the selected state of the junction
        /// in a data grid view in service edit.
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
