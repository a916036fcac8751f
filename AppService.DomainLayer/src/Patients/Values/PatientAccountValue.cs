/*
 * Immutable value describing one patient account. Every field is set once in the constructor and
 * exposed read-only, so a change means building a new instance.
 */
using System;

namespace AppService.DomainLayer.Patients.Values
{
    public class PatientAccountValue
    {
        public PatientAccountValue(
            Guid id,
            string name,
            string externalId,
            Guid? rxEligibilityId,
            bool isMain,
            bool inactive)
        {
            Id = id;
            Name = name;
            ExternalId = externalId;
            RxEligibilityId = rxEligibilityId;
            IsMain = isMain;
            Inactive = inactive;
        }

        public Guid Id { get; }
        public string Name { get; }
        public string ExternalId { get; }
        /// <summary>
        /// Null means no eligibility record; the mapper below turns an empty GUID into null here.
        /// </summary>
        public Guid? RxEligibilityId { get; }
        public bool IsMain { get; }
        public bool Inactive { get; }
    }
}
