/*
 * Turns list ids and names into domain value objects by reading two repositories. One holds
 * general lists such as genders, phone types, pharmacies and units of measure. The other holds
 * medication lists such as units, routes, frequencies, categories and BririrenReason entries. Get
 * methods look up by id, and all but GetMeasurementUnit return null when nothing matches. Find
 * methods look up by name and, when nothing matches, return a value carrying only that name with a
 * null id, so callers always get an object back.
 */
using AppService.Core.Models.Common;
using AppService.DomainLayer.Common.Values;
using AppService.DomainLayer.Lists.Interfaces;
using AppService.DomainLayer.Lists.Values;
using AppService.DomainLayer.Medications.Values;
using AppService.DomainLayer.Visits.Values;
using AppService.Frameworks.Core.Extensions;
using AppService.Core.Models.Lists;
using AppService.Core.Models.Lists.Medications;
using AppService.Core.Repositories;
using System;
using System.Linq;
using GenderValue = AppService.DomainLayer.Common.Values.GenderValue;

namespace AppService.DomainLayer.Lists
{
    public class ListFactory : IListFactory
    {
        private readonly IListRepository _listRepository;
        private readonly IListMedicationRepository _listMedicationRepository;

        public ListFactory(IListRepository listRepository, IListMedicationRepository listMedicationRepository)
        {
            _listRepository = listRepository;
            _listMedicationRepository = listMedicationRepository;
        }

        public GenderValue GetGender(Guid id)
        {
            // SingleOrDefault throws if two genders share the id and gives null when none has it,
            // which leads to the null return below.
            var gender = _listRepository.GetGenders()
                .SingleOrDefault(x => x.Id == id);
            
            if (gender != null)
                return new GenderValue(gender.Id, gender.ExternalId, gender.Name, gender.AnsiCode);

            return null;
        }

        public PhoneTypeValue GetPhoneType(Guid id)
        {
            var phoneType = _listRepository.GetPhoneTypes()
                .SingleOrDefault(x => x.Id == id);

            if (phoneType != null)
                return new PhoneTypeValue(phoneType.Id, phoneType.Description);

            return null;
        }

        public PharmacyValue GetPharmacyValue(Guid id)
        {
            // Unlike genders and phone types, the pharmacy is fetched by id inside the repository
            // rather than found by scanning a full list.
            var pharmacy = _listRepository.GetPharmacy(id);

            if (pharmacy != null)
                return pharmacy.Map<PharmacyValue>();

            return null;
        }

        public MedicationUnitValue GetMeasurementUnit(Guid id)
        {
            return _listMedicationRepository.GetMedicationUnit(id).Map<MedicationUnitValue>();
        }

        public MedicationUnitValue FindMeasurementUnit(string name)
        {
            // Name matching happens inside the repository call; when it yields several units, the
            // first is used.
            var unit = _listMedicationRepository.GetMedicationUnits(name).FirstOrDefault();

            if (unit != null)
                return unit.Map<MedicationUnitValue>();

            // Fallback value with a null id and null third field; for example, "puff" with no
            // stored match gives a value named puff.
            return new MedicationUnitValue(null, name, null);
        }

        public MedicationRouteValue GetRoute(Guid id)
        {
            var route = _listMedicationRepository.GetMedicationRoute(id);

            if(route != null)
                return route.Map<MedicationRouteValue>();
            
            return null;
        }

        public MedicationRouteValue FindRoute(string name)
        {
            var route = _listMedicationRepository.GetMedicationRoutes()
                .FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));

            if (route != null)
                return route.Map<MedicationRouteValue>();

            return new MedicationRouteValue(null, name, null);
        }

        public MedicationFrequencyValue GetFrequency(Guid id)
        {
            var frequency = _listMedicationRepository.GetMedicationFrequency(id);

            if (frequency != null)
                return frequency.Map<MedicationFrequencyValue>();

            return null;
        }

        public MedicationFrequencyValue FindFrequency(string name)
        {
            // An entry matches on any of three tests: its name equals the input ignoring case; its
            // name is exactly QD and the input is exactly lowercase daily; or its non-empty
            // patient instructions equal the input ignoring case. So "daily" finds the QD entry,
            // but "Daily" can only match through the other two tests. The first entry in
            // repository order that passes any test is used.
            var frequency = _listMedicationRepository.GetMedicationFrequencies()
                .FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase) || (x.Name.Equals("QD") && "daily".Equals(name)) || (!string.IsNullOrEmpty(x.PatientInstructions) && x.PatientInstructions.Equals(name, StringComparison.OrdinalIgnoreCase)));

            if (frequency != null)
                return frequency.Map<MedicationFrequencyValue>();

            // Only the name is set; the other five constructor arguments are null.
            return new MedicationFrequencyValue(null, name, null, null, null, null);
        }

        public BririrenReasonValue GetBririrenReason(Guid id)
        {
            var bririrenReason = _listMedicationRepository.GetMedicationBririrenReason(id);

            if (bririrenReason != null)
                return bririrenReason.Map<BririrenReasonValue>();

            return null;
        }

        public BririrenReasonValue FindBririrenReason(string name)
        {
            // Same case-insensitive name match as FindRoute, against the BririrenReason list.
            var bririrenReason = _listMedicationRepository.GetMedicationBririrenReasons().FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));

            if (bririrenReason != null)
                return bririrenReason.Map<BririrenReasonValue>();

            return new BririrenReasonValue(null, name, null);
        }

        public UnitOfMeasureValue GetUnitOfMeasure(Guid id)
        {
            // Units of measure come from the general list repository, not the medication one used
            // by GetMeasurementUnit.
            var unit = _listRepository.GetUnitOfMeasure(id);

            if (unit != null)
                return unit.Map<UnitOfMeasureValue>();

            return null;
        }

        public MedicationCategoryValue GetCategory(Guid id)
        {
            var categoryList = _listMedicationRepository.GetMedicationCategory(id);

            if (categoryList != null)
                return categoryList.Map<MedicationCategoryValue>();

            return null;
        }
    }
}
