/*
 * Its only member, GetVisitDocumentByFormattingTemplate, is 0 and so the default.
 */
namespace AppService.Core.Models.FND.VisitAssessment
{
    public enum VisitRepository
    {
        GetVisitDocumentByFormattingTemplate
    }
}
