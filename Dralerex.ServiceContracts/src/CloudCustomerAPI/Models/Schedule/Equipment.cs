/*
 * Names a piece of equipment at a customer facility and points by string ID to its Resource
 * record.
 */
using System.ComponentModel.DataAnnotations;


namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Schedule
{
	public class Equipment
	{
        public string EquipmentID { get; set; }
        
        public string ResourceID { get; set; }

        public string Name { get; set; }

        /// <summary>
		/// Identifies the customer medical facility
		/// </summary>
		public string InternalMedicalFacilityID { get; set; }
	}
}
