using System.Data;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
   /// <summary>
   /// Can I modify the rvu values in HX_RVUScheduleValue?
   /// </summary>
   /// <remarks>
   /// Yes. They can be modified in K-Manager.
   /// </remarks>
   public class RVUScheduleValue : RVUScheduleValueBase {

      protected internal RVUScheduleValue(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
         // Defaults are applied only to new rows, never to loaded ones.
         if (this.IsCreated) {
            // A null or zero value becomes 0.000m; decimal keeps the scale, so it shows as 0.000
            // rather than 0.
            if (this.IsDBNullValue("WorkRVU") || this.WorkRVU == 0.0m) {
               this.WorkRVU = 0.000m;  //This is to set the decimal precision to three places
            }
            if (this.IsDBNullValue("RBNonFacilityPERVU") || this.RBNonFacilityPERVU == 0.0m) {
               this.RBNonFacilityPERVU = 0.000m;
            }
            if (this.IsDBNullValue("RBFacilityPERVU") || this.RBFacilityPERVU == 0.0m) {
               this.RBFacilityPERVU = 0.000m;
            }
            if (this.IsDBNullValue("MPRVU") || this.MPRVU == 0.0m) {
               this.MPRVU = 0.000m;
            }
         }
      }
   }
}
