/*
 * Resolves list values for domain code. For measurement units, routes, frequencies and
 * BririrenReason there is a Get by Guid and a Find by name string, while gender, phone type,
 * pharmacy, unit of measure and category have only the Guid lookup.
 */
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Lists.Values;
using AppService.DomainLayer.Medications.Values;
using AppService.DomainLayer.Visits.Values;
using System;

namespace AppService.DomainLayer.Lists.Interfaces
{
    public interface IListFactory
    {
        GenderValue GetGender(Guid id);

        PhoneTypeValue GetPhoneType(Guid id);

        PharmacyValue GetPharmacyValue(Guid id);

        /// <summary>
        /// Both measurement unit lookups return MedicationUnitValue, a different type from the
        /// UnitOfMeasureValue that GetUnitOfMeasure returns.
        /// </summary>
        MedicationUnitValue GetMeasurementUnit(Guid id);

        MedicationUnitValue FindMeasurementUnit(string name);

        MedicationRouteValue GetRoute(Guid id);

        MedicationRouteValue FindRoute(string name);

        MedicationFrequencyValue GetFrequency(Guid id);

        MedicationFrequencyValue FindFrequency(string name);

        BririrenReasonValue GetBririrenReason(Guid id);

        BririrenReasonValue FindBririrenReason(string name);

        UnitOfMeasureValue GetUnitOfMeasure(Guid id);

        MedicationCategoryValue GetCategory(Guid id);
    }
}
