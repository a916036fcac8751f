/*
 * Accept and Reject of a polled social history update DTO, both taking an ObjectContext and
 * DiagnosticDetails and both returning nothing.
 */
using Neo.Core;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.FrameworkBO.DravaTo.Polling;

namespace cyviRix.FrameworkBO.Interfaces.Dravato
{
    public interface IDravaToSocialHistoryPollAcknowledgmentService
    {
        void Accept(ObjectContext objectContext, SocialHistoryUpdateDto socialHistoryDto, DiagnosticDetails diagnosticDetails);
        void Reject(ObjectContext objectContext, SocialHistoryUpdateDto socialHistoryDto, DiagnosticDetails diagnosticDetails);
    }
}
