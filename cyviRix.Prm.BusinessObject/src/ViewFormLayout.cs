/*
 * Passes a row and context on to the base class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public class ViewFormLayout : ViewFormLayoutBase
  {
    protected internal ViewFormLayout(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
    
  }
}
