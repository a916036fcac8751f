/*
 * Business object for an integration partner backfill queue row that adds no members beyond its
 * base class.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class IntegrationPartnerBackfillQueue : IntegrationPartnerBackfillQueueBase
    {
        protected internal IntegrationPartnerBackfillQueue(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) 
        { 
        }
    }
}
