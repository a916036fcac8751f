/*
 * Business object for a delay reason list row, built only from a row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public partial class ListDelayReason : ListDelayReasonBase
  {
    protected internal ListDelayReason( DataRow aRow, ObjectContext aContext) 
      : base( aRow, aContext) 
    {		
    }  
  }
}
