/*
 * Declares one async conversion of a SoapNoteRequestDto into a CommandResult carrying a
 * SoapNoteResponseDto, with optional prompt additions.
 */
using AppService.Core.Models.ValvivexAI;
using AppService.Core.Models.ValvivexAI.FND;
using AppService.Frameworks.Validation;
using Neo.Core;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.OpenAI.FND
{
	public interface IFndParseVisitTextService
	{
		Task<CommandResult<SoapNoteResponseDto>> ParseVisitTextAsync(ObjectContext objectContextAsync, SoapNoteRequestDto request, string promptAdditions = "");
	}
}
