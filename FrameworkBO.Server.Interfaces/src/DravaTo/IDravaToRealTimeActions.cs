/*
 * Declares two synchronous actions that take callback DTOs. SendDocument returns a plain
 * CommandResult, while SendStatement's result also carries an IcCallbackEventResponseDto.
 */
using AppService.Core.Models.DravaTo;
using AppService.Frameworks.Validation;

namespace FrameworkBO.Server.Interfaces.DravaTo
{
	public interface IDravaToRealTimeActions
	{
		CommandResult SendDocument(SendDocumentDataCallbackDto sendDocumentDataCallbackDto);
		CommandResult<IcCallbackEventResponseDto> SendStatement(SendStatementDataCallbackDto sendStatementDto);
	}
}
