/*
 * Declares three synchronous statement operations, each returning a CommandResult with its own
 * result DTO. Creating partner statements and creating the XML file share
 * PartnerStatementRequestDto, while the remaining method takes a request type of its own.
 */
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.Services.Partner.Models.Statements;
using cyviRix.FrameworkBO.Services.Partner.Models.Statements.ClearGage;

namespace FrameworkBO.Server.Interfaces.Partner.Statements
{
	public interface IPartnerStatementService
	{
		CommandResult<PartnerStatementCreationResultDto> CreateStatementsForPartner(PartnerStatementRequestDto requestDto);
		CommandResult<ClearGageStatementCreationDto> CreateStatementsForClearGage(ClearGateStatementRequest requestDto);
		CommandResult<PartnerStatementCreateStatementXmlFileResultDto> CreateStatementXmlFile(PartnerStatementRequestDto requestDto);
	}
}
