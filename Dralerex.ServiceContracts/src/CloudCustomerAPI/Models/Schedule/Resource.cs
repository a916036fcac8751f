/*
 * Describes a schedulable resource. The constructor sets IsActive to true, so every new instance
 * starts active.
 */
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Schedule
{
	public class Resource
	{
        public Resource()
        {
            IsActive = true;
        }

        public string ResourceID { get; set; }
		
		public string Name { get; set; }

		public bool IsEquipment { get; set; }

		public bool IsActive { get; set; }
	}
}
