/*
 * IMO diagnosis lookups, all asynchronous: by a pair of codes, by a description plus codes, or by
 * one lexical code. The lexical-code lookup returns a single ImoTermDto rather than search
 * results.
 */
using System.Threading.Tasks;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Frameworks.Validation;

namespace cyviRix.FrameworkBO.Interfaces.IMO
{
    public interface ICommonImoService
    {
        Task<CommandResult<ImoSearchResultDto>> FindDiagnosisByCode(string code10, string code9);
        Task<CommandResult<ImoSearchResultDto>> FindDiagnosisByCodeDescription(string lexicalDescription, string code10, string code9);
        Task<CommandResult<ImoTermDto>> FindDiagnosisByLexicalCode(string lexicalCode);
    }
}
