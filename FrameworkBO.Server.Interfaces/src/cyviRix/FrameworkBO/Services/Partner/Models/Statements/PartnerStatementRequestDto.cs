/*
 * Partner statement request options, holding the single flag SkipPdfGeneration.
 */
namespace cyviRix.FrameworkBO.Services.Partner.Models.Statements
{
    public class PartnerStatementRequestDto
    {
        public bool SkipPdfGeneration { get; set; }
    }
}
