/*
 * Ties a selection color to one named property of another entity object, through its base class.
 */
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
   public class SelectionColor : SelectionColorBase
   {
      public SelectionColor(IEntityObject eo, string propName)
         : base(eo, propName)
      {
      }
   }
}
