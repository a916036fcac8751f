/*
 * Models an AAA segment: three codes tagged with Segment and Location attributes, plus two
 * description properties that translate the codes through SurescriptCodeMapLoader each time they
 * are read.
 */
using Dralerex.ServiceContracts.SureScriptsService.Attributes;
using Dralerex.ServiceContracts.SureScriptsService.Enumerations;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [Segment("AAA")]
    public class AAA
    {
        [Location(2, 1)]
        public string ResponseCode { get; set; }

        [Location(4, 2)]
        public string RejectionReasonCode { get; set; }

        [Location(5, 1)]
        public string FollowUpActionCode { get; set; }

        /// <summary>
        /// Has no null check, so a null RejectionReasonCode goes straight to the lookup; values
        /// assigned here are discarded.
        /// </summary>
        public string RejectionReasonCodeDescription
        {
            get { return SurescriptCodeMapLoader.Description(RejectionReasonCode, SurescriptTag.AAAResponse); }
            set { }
        }

        public string FollowUpActionCodeDescription
        {
            get { return SurescriptCodeMapLoader.Description(FollowUpActionCode, SurescriptTag.AAAAction); }
            set { }
        }
    }
}
