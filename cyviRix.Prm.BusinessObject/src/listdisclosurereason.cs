/*
 * Business object for a disclosure reason list row that declares IGenericList and adds only a
 * constructor.
 */
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
  public partial class ListDisclosureReason : ListDisclosureReasonBase, IGenericList
  {
    protected internal ListDisclosureReason(DataRow aRow, ObjectContext aContext) 
      : base(aRow, aContext) 
    {		
    }
  }
}
