using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Services.Partner.Models.Statements;
using cyviRix.FrameworkBO.Services.Partner.Models.Statements.ClearGage;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.Partner.Statements;

namespace FrameworkBO.Server.Partner
{
    /// <summary>
    /// Statements asked for by a statement partner (the integration partners PartnerStatement and ClearGage). The
    /// partner must be set up and active in the database. The source gives the partner's statement run neither its
    /// request nor its answer (their models hold no members), so for an active partner the request fails saying so.
    /// </summary>
    public class PartnerStatementService : IPartnerStatementService
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public PartnerStatementService(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public CommandResult<PartnerStatementCreationResultDto> CreateStatementsForPartner(PartnerStatementRequestDto requestDto)
        {
            return CommandResult.Failure<PartnerStatementCreationResultDto>(Refusal(SystemGuid.ListIntegrationPartnerPartnerStatementUid, "statement partner"));
        }

        public CommandResult<ClearGageStatementCreationDto> CreateStatementsForClearGage(ClearGateStatementRequest requestDto)
        {
            return CommandResult.Failure<ClearGageStatementCreationDto>(Refusal(SystemGuid.ListIntegrationPartnerClearGageUid, "ClearGage"));
        }

        public CommandResult<PartnerStatementCreateStatementXmlFileResultDto> CreateStatementXmlFile(PartnerStatementRequestDto requestDto)
        {
            return CommandResult.Failure<PartnerStatementCreateStatementXmlFileResultDto>(Refusal(SystemGuid.ListIntegrationPartnerPartnerStatementUid, "statement partner"));
        }

        /// <summary>Why the partner's statements can't be made: the partner is not set up or inactive, or its statement run is not in the source.</summary>
        private string Refusal(System.Guid integrationPartnerUid, string partnerName)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("PartnerStatementService"))
            {
                var partner = new ListIntegrationPartnerFactory(context).FindObject(integrationPartnerUid);
                if (partner == null || partner.Inactive)
                    return "The " + partnerName + " integration is not active in this database.";
                return "Statements for " + partner.Name + " can't be made here: the partner's statement run is not in this program.";
            }
        }
    }
}
