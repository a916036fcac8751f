using System.Data;
using Neo.Core;
//</using>
//<customusings>
//</customusings>

namespace cyviRix.Prm.BusinessObject
{
   /// <summary>
   /// Insurance row for an encounter bill's account including all rows; no custom behaviour.
   /// </summary>
   public class ViewSuperbillAccountInsurance_All : ViewSuperbillAccountInsurance_AllBase
   {
      /// <summary>
      /// Do not use constructor. Use ViewSuperbillAccountInsurance_AllFactory.Find(...) instead.
      /// </summary>
      protected internal ViewSuperbillAccountInsurance_All(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
      {
      }

   }

}
