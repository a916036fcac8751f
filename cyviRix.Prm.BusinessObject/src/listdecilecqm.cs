/*
 * Business object for a decile CQM list row, built only from a row and context.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
  public partial class ListDecileCQM : ListDecileCQMBase
  {  
    protected internal ListDecileCQM(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
    {
		}      
  }
}
