/*
 * Describes one patient in a group visit, with demographics, account and status. Equality and
 * hashing use only PatientId, so two values for the same patient with different statuses compare
 * equal, which matters for lookups and removal tracking in the patient collection. The static Map
 * builds a value from a Patient business object and an optional command account.
 */
using cyviRix.Prm.BusinessObject;
namespace AppService.DomainLayer.Appointments.GroupVisitAppointments.Values
{
    using System;
    using AppService.DomainLayer.Common.Values;
    using FrameworkBO.Common;

    public class GroupVisitPatientValue
    {
        public GroupVisitPatientValue(Guid patientId, string name, string lastName, string firstName, string gender, int age, Guid? mainAccountId, AppointmentStatusValue appointmentStatus)
        {
            PatientId = patientId;
            AppointmentStatus = appointmentStatus;
            Name = name;
            LastName = lastName;
            FirstName = firstName;
            Gender = gender;
            Age = age;
            MainAccountId = mainAccountId;
        }

        public Guid PatientId { get; private set; }

        public string Name { get; private set; }

        public string LastName { get; }

        public string FirstName { get; }

        public string Gender { get; private set; }

        public int Age { get; private set; }

        public Guid? MainAccountId { get; private set; }

        public AppointmentStatusValue AppointmentStatus { get; private set; }

        /// <summary>
        /// Returns null for a null patient, and otherwise copies the person's fields along with the
        /// given status.
        /// </summary>
        public static GroupVisitPatientValue Map(Patient source, Guid? accountId, AppointmentStatusValue appointmentStatus)
        {
            if (source == null)
                return null;

            // The patient id is taken from the person's PersonUid.
            var id = source.PersonUid;
            var name = source.Person.Name;
            var lastName = source.Person.LastName;
            var firstName = source.Person.FirstName;
            var gender = source.Person.Gender?.Name;
            var age = source.Person.AgeInYears;
            // if the account comes from a command, use it since main account might not exist for this patient
            var account = source.Person.MainAccount != null && !accountId.HasValue 
                ? source.Person.MainAccount.AccountUid
                : accountId;

            return new GroupVisitPatientValue(id, name, lastName, firstName, gender, age, account, appointmentStatus);
        }

        /// <summary>
        /// There is no null check here, and the method is reached through Equals(object), which
        /// rejects null first.
        /// </summary>
        protected bool Equals(GroupVisitPatientValue other)
        {
            return PatientId.Equals(other.PatientId);
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
                return false;
            if (ReferenceEquals(this, obj))
                return true;
            // Requires an exact runtime type match, so a subclass instance never equals a base
            // instance.
            if (obj.GetType() != GetType())
                return false;
            return Equals((GroupVisitPatientValue)obj);
        }

        public override int GetHashCode()
        {
            // Hashes the same single field that Equals compares, keeping equal values in the same
            // hash bucket.
            return PatientId.GetHashCode();
        }
    }
}
