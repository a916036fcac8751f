using System;
using AppService.Core.Models.ValvivexAI.FND;
using AppService.Core.Services.Users;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace AppService.DataAccessLayer.OpenAI
{
    /// <summary>The user's side of the AI summary: what the user's settings add to the prompt, and the note that comes back.</summary>
    public class SmartChartAIResultsProcessingService : ISmartChartAIResultsProcessingService
    {
        /// <summary>The AMBI detail level the user chose in the user settings (other setting AmbiDetail); empty when none.</summary>
        public string AiCompletionsPreProcessing(ObjectContext objectContext, ICurrentUserBase currentUser, Visit visit)
        {
            return currentUser?.GetOtherSettings<string>("AmbiDetail", null) ?? string.Empty;
        }

        /// <summary>The note as the service answered it, unchanged.</summary>
        public SoapNoteResponseDto ProcessSoapNoteDto(ObjectContext objectContext, ICurrentUserBase currentUser, Guid userId, Visit visit, SoapNoteResponseDto soapNote)
        {
            return soapNote;
        }
    }
}
