/*
 * Flags enum whose derived roles include their base bits, e.g. Provider 25 = 16 | HealthCareWorker
 * 9 (8 | Person 1), so Provider.HasFlag(HealthCareWorker) is true.
 */
using System;
namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{
    [Flags]
    public enum EntityType
    {
        None = 0,
        Person = 1,
        Organization = 2,
        Patient = 5,
        HealthCareWorker = 9,
        Provider = 25,
        ClinicalStaff = 41,
        Guarantor = 64,
        Facility = 130,
        InternalFacility = 386,
        ExternalFacility = 642,
        Pharmacy = 1026,
        Laboratory = 2050
    }
}
