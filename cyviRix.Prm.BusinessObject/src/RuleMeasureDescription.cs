/*
 * Builds a rule measure description entity from a data row and its object context; all behaviour
 * comes from RuleMeasureDescriptionBase.
 */
using System.Data;
using System.Data.SqlClient;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
   public class RuleMeasureDescription : RuleMeasureDescriptionBase {

      protected internal RuleMeasureDescription(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
      }
   }
}
