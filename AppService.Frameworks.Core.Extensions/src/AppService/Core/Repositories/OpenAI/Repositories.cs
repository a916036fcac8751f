/*
 * Declares a speech configuration contract and the smart chart repository. The repository reads
 * chart DTOs by visit, stores chat JSON, generates a chart from a SoapNoteRequestDto, and deletes
 * or updates smart chart actions. The factory interface is empty here and gets its member from the
 * partial declaration in OpenAI BusinessObjectMembers.cs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.ValvivexAI;
using AppService.Core.Models.ValvivexAI.FND;
using AppService.Frameworks.Validation;
using Newtonsoft.Json.Linq;

namespace AppService.Core.Repositories.OpenAI
{
    public interface ICognitiveServicesRepository
    {
        Task<CommandResult<SpeechConfigDto>> GetSpeechConfigAsync();
    }

    public interface ISmartChartRepository
    {
        SmartChartDto GetSmartChartDto(Guid visitId);
        /// <summary>
        /// chatJson is a Newtonsoft JArray, and the call returns a non-generic CommandResult, while
        /// the two synchronous getters return their DTOs directly.
        /// </summary>
        CommandResult UpdateVisitSmartChart(Guid visitId, JArray chatJson);
        Task<CommandResult<GenerateVisitSmartChartResponseDto>> GenerateVisitSmartChart(SoapNoteRequestDto request);
        VisitSmartChartDto GetVisitSmartChartDto(Guid visitId);
        Task<CommandResult<SmartChartSettingsDto>> GetSmartChartSettingsAsync();
        Task<CommandResult> DeleteSmartChartAction(Guid smartChartActionId);
        /// <summary>
        /// Both action updates take a list of DTOs and return a list of the same DTO type inside
        /// CommandResult, so a batch of actions goes through one awaited call.
        /// </summary>
        Task<CommandResult<IList<SmartChartActionUpdateStatusDto>>> UpdateSmartChartActionStatus(IList<SmartChartActionUpdateStatusDto> actions);
        Task<CommandResult<IList<SmartChartActionUpdateDto>>> UpdateSmartChartAction(IList<SmartChartActionUpdateDto> actions);
    }

    public partial interface IVisitSmartChartDtoFactory
    {
    }
}
