using cyviRix.Prm.BusinessObject;

namespace AppService.Core.Models.Messages.RxChange
{
    // Where a refill/change item came from, as the stored message data records it.
    public partial class ChangeRxItemDto
    {
        public MessageRxRefillData.RequestSource RequestSource { get; set; }
    }

    public partial class RxChangeMessageDTO
    {
        public MessageRxRefillData.RequestSource RequestSource { get; set; }
    }
}
