/*
 * Gives the medication record an ObjectContext that it carries alongside its data.
 */
using Neo.Core;

namespace AppService.Core.Models.EPCS
{
    public partial class EPCSMedicationInfo
    {
        public ObjectContext Context { get; set; }
    }
}
