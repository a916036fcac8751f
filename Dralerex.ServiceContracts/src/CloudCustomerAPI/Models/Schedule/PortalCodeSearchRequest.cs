using System.ComponentModel.DataAnnotations;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Schedule
{
	/// <summary>
	/// Represents a search request for the portal code  settings.
	/// </summary>
	public class PortalCodeSearchRequest
	{
		#region Search

		/// <summary>
		/// Specifying a value will include the description in searching for codes
		/// Pass an empty string to return all codes
		/// </summary>
		public string Description { get; set; }

        /// <summary>
        /// Flag to specify whether to retrieve only portal-visibile codes or all codes
        /// </summary>
        public bool? PortalOnly { get; set; }

		#endregion
	}
}
