/*
 * Holds portal callback and appointment request types, most declaring no members; the two
 * appointment requests take their fields from their base classes. Success defaults to false, so an
 * unset callback response reads as failed.
 */
namespace AppService.Core.Models.DravaTo
{
    public partial class IcCallbackEventRequestDto
    {
    }

    public partial class IcCallbackEventResponseDto
    {
    }

    public partial class IcEventDelgateResponseDto
    {
    }

    public partial class IcScheduleAppointmentRequestDto
    {
    }

    public partial class IcSearchAppointmentSlotsRequestDto
    {
    }

    public partial class SendDocumentCallbackResponseDto
    {
        public string ErrorMessage { get; set; }
        public bool Success { get; set; }
    }

    public partial class SendDocumentDataCallbackDto
    {
        public string VendorDocumentId { get; set; }
    }

    public partial class SendStatementDataCallbackDto
    {
    }
}
