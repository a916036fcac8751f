/*
 * Links a supervising provider to a supervised one, with separate flags for clinical, billing and
 * prescribing supervision, and for primary clinical and primary billing supervision.
 */
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class ProviderSupervisor
    {
        public string SupervisingProviderID { get; set; }

        public string SupervisedProviderID { get; set; }

        public bool IsClinicalSupervisor { get; set; }

        public bool IsPrimaryClinicalSupervisor { get; set; }

        public bool IsBillingSupervisor { get; set; }

        public bool IsPrimaryBillingSupervisor { get; set; }

        public bool IsPrescribingSupervisor { get; set; }
    }
}
