/*
 * Mutable name and Id pair for an insurance plan, referenced by PatientInsuranceValue.
 */
using System;
using AppService.Frameworks.Core.Mappers;

namespace AppService.DomainLayer.Patients.Values
{
    public class InsurancePlanValue
    {
        public InsurancePlanValue()
        {
        }
        public string Name { get; set; }
        public Guid Id { get; set; }
    }
}
