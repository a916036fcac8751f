using System.Data;
using Neo.Core;
//</using>
//<customusings>
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using Neo.Framework;
//</customusings>

namespace cyviRix.Prm.BusinessObject
{
   /// <summary>
   /// Insurance row for an encounter bill's account, with no custom behaviour.
   /// </summary>
   public class ViewSuperbillAccountInsurance : ViewSuperbillAccountInsuranceBase
   {
      /// <summary>
      /// Do not use constructor. Use ViewSuperbillAccountInsuranceFactory.Find(...) instead.
      /// </summary>
      protected internal ViewSuperbillAccountInsurance(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
      {
      }

   }

}
