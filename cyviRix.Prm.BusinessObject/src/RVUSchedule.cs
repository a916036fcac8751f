using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject {
   /// <summary>
   /// Can the table HX_RVUSchedule be modified through K-Manager?
   /// </summary>
   /// <remarks>
   /// Yes. It is that, or you edit an XML file to add or delete RVU
   /// conversion tables. I decided to create a DbObject so you go through
   /// K-Manager.
   /// </remarks>
   public class RVUSchedule : RVUScheduleBase {

      protected internal RVUSchedule(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
      }


   }
}
