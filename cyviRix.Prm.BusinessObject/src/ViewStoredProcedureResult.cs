using System.Data;
using Neo.Core;
//</using>
//<customusings>
//</customusings>

namespace cyviRix.Prm.BusinessObject
{
   /// <summary>
   /// Entity wrapping a stored procedure result row, with no custom behaviour.
   /// </summary>
   public class ViewStoredProcedureResult : ViewStoredProcedureResultBase
   {
      /// <summary>
      /// Do not use constructor. Use ViewStoredProcedureResultFactory.Find(...) instead.
      /// </summary>
      protected internal ViewStoredProcedureResult(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
      {
      }

   }

}
