/*
 * Partner statement creation result type; it declares no members.
 */
namespace cyviRix.FrameworkBO.Services.Partner.Models.Statements.ClearGage
{
    public class PartnerStatementCreationResultDto
    {
    }
}
