/*
 * Describes a normality status by ID, description and icon string; Document nests it.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Documents
{
    public class NormalityStatus
    {
        public string Description { get; set; }

        public string Icon { get; set; }

        public string NormalityStatusID { get; set; }
    }
}
