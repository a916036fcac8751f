/*
 * Models a TA1 interchange acknowledgement: control number, date and time are stored as raw
 * strings, plus an acknowledgement code and a note code that each have a description property.
 */
using Dralerex.ServiceContracts.SureScriptsService.Attributes;
using Dralerex.ServiceContracts.SureScriptsService.Enumerations;

namespace Dralerex.ServiceContracts.SureScriptsService.Models
{
    [Segment("TA1")]
    public class InterchangeAcknowledgement
    {
        [Location(2, 9)]
        public string TA01InterchangeControlNumber { get; set; }

        [Location(3, 6)]
        public string TA02InterchangeDate { get; set; }

        [Location(4, 4)]
        public string TA03InterchangeTime { get; set; }

        [Location(5, 1)]
        public string TA04InterchangeAckCode { get; set; }

        /// <summary>
        /// Resolves under TA1AcknowledgementCode; a null code yields null without calling the
        /// loader, and assigned values are ignored.
        /// </summary>
        public string TA04InterchangeAckCodeDescription
        {
            get
            {
                if (TA04InterchangeAckCode != null)
                    return SurescriptCodeMapLoader.Description(TA04InterchangeAckCode, SurescriptTag.TA1AcknowledgementCode);
                else
                    return null;
            }
            set { }
        }

        [Location(6, 3)]
        public string TA05InterchangeNoteCode { get; set; }

        /// <summary>
        /// Follows the same pattern with the TA1AcknowledgementNoteCode tag, so the two codes are
        /// resolved under different tags even when their strings match.
        /// </summary>
        public string TA05InterchangeNoteCodeDescription
        {
            get
            {
                if (TA05InterchangeNoteCode != null)
                    return SurescriptCodeMapLoader.Description(TA05InterchangeNoteCode, SurescriptTag.TA1AcknowledgementNoteCode);
                else
                    return null;
            }
            set { }
        }
    }
}
