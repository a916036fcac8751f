/*
 * A success flag, plus whether the caller should try again later.
 */
namespace cyviRix.FrameworkBO.DravaTo.Models
{
    public class IcSendMessageToPatientResponse
    {
        public bool Success { get; set; }
        public bool TryAgainLater { get; set; }
    }
}
