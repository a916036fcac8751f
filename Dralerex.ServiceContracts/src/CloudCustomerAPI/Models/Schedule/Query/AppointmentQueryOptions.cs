using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Schedule.Query
{
	/// <summary>
	/// Represents a query options for the appointment collection settings.
	/// </summary>
    public class AppointmentQueryOptions
	{
        /// <summary>
        /// A null list and an empty list are both possible here.
        /// </summary>
        public IList<string> AppointmentIDs { get; set; }
	}
}
