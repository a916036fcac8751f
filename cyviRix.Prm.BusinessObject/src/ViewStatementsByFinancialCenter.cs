/*
 * A row of the statements-by-financial-center view, with an extra Selected flag that is held only
 * in this object's memory.
 */
using System.Data;
using Neo.Core;
//</using>
//<customusings>
//</customusings>

namespace cyviRix.Prm.BusinessObject
{
   public class ViewStatementsByFinancialCenter : ViewStatementsByFinancialCenterBase
   {
      /// <summary>
      /// Do not use constructor. Use ViewStatementsByFinancialCenterFactory.Find(...) instead.
      /// </summary>
      /// 
    
      private bool _selected;


      protected internal ViewStatementsByFinancialCenter(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
      {
      }

      /// <summary>
      /// The flag starts false, and the setter writes only the private field, never the underlying
      /// data row.
      /// </summary>
      public bool Selected
      {
          get
          {
              return _selected;
          }
          set
          {
              _selected = value;
          }
      }




   }

}
