/*
 * Builds a scheduled education form entity from a row and its context, adding nothing to its base
 * class.
 */
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
   public class ScheduledEduForm : ScheduledEduFormBase {
      protected internal ScheduledEduForm(DataRow aRow, ObjectContext aContext): base(aRow, aContext) {
      }
   }
}
