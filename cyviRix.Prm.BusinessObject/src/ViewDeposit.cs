/*
 * Row object over ViewDepositBase with an added Selected flag. The flag lives only in a field on
 * the instance and starts false.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Summary description for ViewDeposit.
    /// </summary>
    public class ViewDeposit : ViewDepositBase
    {
        protected internal ViewDeposit( DataRow aRow, ObjectContext aContext ) :
            base( aRow, aContext ) {}

        #region Selected
        private bool _selected;
        public bool Selected
        {
            get{ return _selected; }
            set{ _selected = value; }
        }
        #endregion

    }
}
