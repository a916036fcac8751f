/*
 * Carries one flag telling whether inviting participants to a call succeeded.
 */
namespace AppService.Core.Models.InviteToCall.Participants
{
    public partial class InviteToCallParticipantsResultDto
    {
        public bool IsSuccessful { get; set; }
    }
}
