// Stands in for the ConnectiveRx disposition service, an outside network that can't be reached
// here: no disposition is sent, and the answer stays not checked.
using System.Threading.Tasks;
using AppService.Core.Models.RXDisposition;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.WebServices
{
    public static class RxDispositionService
    {
        public static Task<RxDispositionResponseDto> SendRxDisposition(ListIntegrationPartner integrationPartner, string connectiveRxTransactionId, RxDispositionStatus status)
        {
            return Task.FromResult(new RxDispositionResponseDto { Status = StatusEnum.NotChecked });
        }
    }
}
