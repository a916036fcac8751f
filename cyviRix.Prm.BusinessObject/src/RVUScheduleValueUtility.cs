/*
 * Finds the active RVU schedule value for one schedule and one procedure and copies its fields
 * into a plain data object. The lookup runs in a sibling object context that is disposed when the
 * lookup ends. The caller therefore gets only the copied values and no entity tied to that
 * context.
 */
using System;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
   public class RVUScheduleValueUtility
   {       
      public static RVUScheduleValueDto GetRVUScheduleValue(ObjectContext objectContext, Guid rvuScheduleUid, Guid procedureUid)
      {
         // The sibling context is disposed at the end of the using block, so Map must run inside
         // it, while the entity can still be read.
         using (ObjectContext context = objectContext.CreateSiblingContext())
         {
            RVUScheduleValueFactory factory = new RVUScheduleValueFactory(context);
            // Placeholders {0}, {1} and {2} take the two uids and false, so inactive rows are
            // skipped. If several active rows match, the first one found is used.
            RVUScheduleValue value = factory.FindFirst("RVUScheduleUid = {0} AND ProcedureUid = {1} AND Inactive = {2}", rvuScheduleUid, procedureUid, false);

            if (value == null)
            {
               // A schedule with no active value for this procedure yields null rather than an
               // empty object, so callers must check for it.
               return null;
            }

            RVUScheduleValueDto result = Map(value);           
            return result;
         }
      }

      /// <summary>
      /// Copies all nine fields one for one. Callers that already hold a loaded entity can call it
      /// directly, without a second lookup.
      /// </summary>
      public static RVUScheduleValueDto Map(RVUScheduleValue rvuScheduleValue)
      {
         RVUScheduleValueDto result = new RVUScheduleValueDto
         {
            RVUScheduleValueUid = rvuScheduleValue.RVUScheduleValueUid,
            RVUScheduleUid = rvuScheduleValue.RVUScheduleUid,
            ProcedureUid = rvuScheduleValue.ProcedureUid,
            WorkRVU = rvuScheduleValue.WorkRVU,
            RBNonFacilityPERVU = rvuScheduleValue.RBNonFacilityPERVU,
            RBFacilityPERVU = rvuScheduleValue.RBFacilityPERVU,
            MPRVU = rvuScheduleValue.MPRVU,
            ProcConversionFactor = rvuScheduleValue.ProcConversionFactor,
            Inactive = rvuScheduleValue.Inactive
         };

         return result;
      }
   }

   /// <summary>
   /// Holds values only and has no behaviour. When it comes from GetRVUScheduleValue, Inactive is
   /// always false.
   /// </summary>
   public class RVUScheduleValueDto
   {
      public Guid RVUScheduleValueUid
      {
         get;
         set;
      }

      public Guid RVUScheduleUid
      {
         get;
         set;
      }

      public Guid ProcedureUid
      {
         get;
         set;
      }

      public decimal WorkRVU
      {
         get;
         set;
      }

      public decimal RBNonFacilityPERVU
      {
         get;
         set;
      }

      public decimal RBFacilityPERVU
      {
         get;
         set;
      }

      public decimal MPRVU
      {
         get;
         set;
      }

      public bool Inactive
      {
         get;
         set;
      }

      public decimal ProcConversionFactor
      {
         get;
         set;
      }
   }
}
