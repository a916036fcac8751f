/*
 * Mutable name and Id pair for an insurance carrier, referenced by PatientInsuranceValue.
 */
using System;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DomainLayer.Patients.Values
{
    public class InsuranceCarrierValue
    {
        public InsuranceCarrierValue()
        {
        }

        public string Name { get; set; }
        public Guid Id { get; set; }
    }
}
