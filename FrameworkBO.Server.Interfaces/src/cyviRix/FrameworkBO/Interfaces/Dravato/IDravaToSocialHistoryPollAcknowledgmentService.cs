using Neo.Core;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.FrameworkBO.DravaTo.Polling;

namespace cyviRix.FrameworkBO.Interfaces.Dravato
{
    public interface IDravaToSocialHistoryPollAcknowledgmentService
    {
        void Accept(ObjectContext arg1, SocialHistoryUpdateDto arg2, DiagnosticDetails arg3);
        void Reject(ObjectContext arg1, SocialHistoryUpdateDto arg2, DiagnosticDetails arg3);
    }
}
