using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Schedule
{
	/// <summary>
	/// Links a coded visit reason to its lookup settings such as default length and whether the
	/// portal shows it.
	/// </summary>
	public class VisitReason
    {
        #region Lookup Codes
        /// <summary>
        /// Gets or sets the foreign key link between the visit reason and the looked up codes
        /// </summary>
        public string VisitReasonID { get; set; }
		
		/// <summary>
		/// Gets or sets the object representation of synonymous code values of the visit reason type
		/// </summary>
        public AppointmentVisitReason? AppointmentVisitReason { get; set; }

		/// <summary>
        /// Gets or sets the description of the appointment schedule
		/// </summary>
		public string Description { get; set; }

		/// <summary>
		/// Gets or sets the duration in minutes of the appointment visit reason
		/// </summary>
		public int DurationInMinutes { get; set; }

		/// <summary>
		/// Gets or sets whether to share visit reason with patient portal
		/// </summary>
		public bool IsPortalShared { get; set; }

        #endregion Lookup Codes
        #region Indirect Ontology Link

        /// <summary>
        /// Coded concept kept beside the lookup fields above, grouped under its own region.
        /// </summary>
        public CodeableConcept Codes { get; set; }

        #endregion
    }
}
