/*
 * Holds the patient details a charge capture carries, as plain settable properties with no checks.
 */
using System;

namespace AppService.DomainLayer.Superbills.Values
{
    /// <summary>
    /// The financial note reads its PatientUid from Id.
    /// </summary>
    public class PatientValue
    {
        public PatientValue()
        {
        }

        /// <summary>
        /// Gender may be null when the source person has none; Age is kept as text, and only
        /// DeathDate may be absent.
        /// </summary>
        public PatientValue(Guid id, string name, string gender, string age, string externalId, DateTime birthDate, DateTime? deathDate)
        {
            Id = id;
            Name = name;
            Gender = gender;
            Age = age;
            ExternalId = externalId;
            BirthDate = birthDate;
            DeathDate = deathDate;
        }

        public Guid Id { get; set; }
        public string Name { get; set; }
        public string Gender { get; set; }
        public string Age { get; set; }
        public string ExternalId { get; set; }
        public DateTime BirthDate { get; set; }
        public DateTime? DeathDate { get; set; }
    }
}
