/*
 * Builds a scheduled PQRI update entity from a row and its context, adding nothing to its base
 * class.
 */
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
   public class ScheduledPQRIUpdate : ScheduledPQRIUpdateBase
   {
      protected internal ScheduledPQRIUpdate(DataRow aRow, ObjectContext aContext): base(aRow, aContext)
      {

      }
   }
}
