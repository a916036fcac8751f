/*
 * Wraps an EZPAYBINTEST data row in its object context and adds nothing beyond its base.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
   public class EZPAYBINTEST : EZPAYBINTESTBase
   {
       protected internal EZPAYBINTEST(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {}
   }
}
