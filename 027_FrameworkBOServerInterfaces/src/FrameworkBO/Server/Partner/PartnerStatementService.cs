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
    /// partner must be set up and active in the database; the statements themselves are made by the database's statement
    /// procedures (the batch's superbills, InsertStatementBatchDetailSuperbill), which the data-file store does not run,
    /// so for an active partner the request fails naming them.
    /// </summary>
    public class PartnerStatementService : IPartnerStatementService
    {
        private const string StatementProcedure = "InsertStatementBatchDetailSuperbill";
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

        /// <summary>Why the partner's statements can't be made: the partner is not set up or inactive, or SQL Server is needed.</summary>
        private string Refusal(System.Guid integrationPartnerUid, string partnerName)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("PartnerStatementService"))
            {
                var partner = new ListIntegrationPartnerFactory(context).FindObject(integrationPartnerUid);
                if (partner == null || partner.Inactive)
                    return "The " + partnerName + " integration is not active in this database.";
                return "Statements for " + partner.Name + " are made by the database's statement procedure " + StatementProcedure + ", which needs SQL Server.";
            }
        }
    }
}
