/*
 * Lists the expansion options for queue items, allergies and medications, with one member in each
 * enum. With no explicit values, each member is 0.
 */
using Newtonsoft.Json;

namespace Dralerex.ServiceContracts.EnterpriseErx.Models
{
    public enum QueueItemExpansion
    {
        Icd10Description
    }
    
    public enum AllergyExpansion
    {
        RxNormType
    }

    public enum MedicationExpansion
    {
        FdbDrugInformation
    }
}
