/*
 * Names the portal response to archive by its integer identifier.
 */
namespace cyviRix.FrameworkBO.Services.Financials.Interfaces
{
    public class EmedixArchiveResponseRequest
    {
        public int ResponseId { get; set; }
    }
}
