/*
 * Summary screen for a batch process. All behaviour comes from MobileBatchProcessBase constructed
 * with true, whereas the detail screen passes false.
 */
namespace cyviRix.Prm.Client.UI.Mobile.RoutingClasses
{
    [Mobile("batchProcessSummary", "Batch Process Summary", true)]
    public class MobileBatchProcessSummary : MobileBatchProcessBase
    {
        public MobileBatchProcessSummary() :
            base(true)
        {
        }

        public override string Title
        {
            get
            {
                // Shows the generic title until the base class has set BatchProcessIdentifier.
                if (BatchProcessIdentifier == null)
                {
                    return "Batch Process Summary";
                }

                return $"Batch Process Summary for {BatchProcessIdentifier.Name}";
            }
        }
    }
}
