/*
 * Row object whose only member is a constructor passing the DataRow and ObjectContext to
 * ViewCreditCardServiceCallsAndErrorHistoryBase.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ViewCreditCardServiceCallsAndErrorHistory : ViewCreditCardServiceCallsAndErrorHistoryBase
    {

        #region Constructor
        protected internal ViewCreditCardServiceCallsAndErrorHistory( DataRow aRow, ObjectContext aContext ) : 
            base( aRow, aContext )
        {}
        #endregion
    }
}
