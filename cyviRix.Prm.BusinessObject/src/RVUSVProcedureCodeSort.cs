using System.Collections;

namespace cyviRix.Prm.BusinessObject {
   /// <summary>
   /// Sorts RVU schedule values by procedure code.
   /// </summary>
   public class RVUSVProcedureCodeSort : IComparer {
      #region IComparer Members

      /// <summary>
      /// Throws InvalidCastException on other types and NullReferenceException on a null item,
      /// Procedure or Code.
      /// </summary>
      int IComparer.Compare(object x, object y) {
         RVUScheduleValue xrv = (RVUScheduleValue)x;
         RVUScheduleValue yrv = (RVUScheduleValue)y;

         // Ordinal-culture string compare of codes, so "10" sorts before "9".
         return xrv.Procedure.Code.CompareTo(yrv.Procedure.Code);
      }

      #endregion
   }
}
