using System;
using System.ComponentModel.DataAnnotations;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Note
{
    /// <summary>
    /// Represents a request to search for chart notes by encounter date.
    /// </summary>
    public class ChartNoteSearchRequest
	{
        /// <summary>
        /// Both ends are optional; leaving one null leaves that side of the range open.
        /// </summary>
        public DateTimeOffset? EncounterDateFrom { get; set; }

        public DateTimeOffset? EncounterDateTo { get; set; }
	}
}
