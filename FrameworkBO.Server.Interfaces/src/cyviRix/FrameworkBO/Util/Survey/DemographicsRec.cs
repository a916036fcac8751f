/*
 * Loads a person's demographics into public fields, lets a questionnaire overwrite them, and has
 * Save write back only the values that differ. Each field write passes through Set, which raises
 * Modified. Address and phone values are copied in by Read and compared and written by Write.
 * Race, ethnicity and pharmacy are never loaded from the person and are written only when the form
 * gave a non-empty Guid. Race and ethnicity replace the existing links, while the pharmacy is
 * linked and the list renumbered. Save only changes objects in the context, and the caller saves
 * it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Util.Survey
{
    public class DemographicsAddressRec
    {
        public string Address1;
        public string Address2;
        public string City;
        public string State;
        public string Zip;
        public string Country;
    }

    public class DemographicsPhoneRec
    {
        public string PhoneNumber;
        public Guid PhoneTypeUid;
    }

    /// <summary>
    /// A person's demographics as a questionnaire leaves them: made from the person's current values,
    /// changed where the form answers, and written back by Save. Race, ethnicity and pharmacy are given
    /// only by the form (Guid.Empty: not answered).
    /// </summary>
    public class DemographicsRec
    {
        public string Prefix;
        public string FirstName;
        public string MiddleName;
        public string LastName;
        public string Suffix;
        public string AkaFirstName;
        public string AkaLastName;
        public Guid GenderUid;
        /// <summary>
        /// Save compares only the date part of this value, and a DateTime.MinValue here clears the
        /// person's birthdate to NeoDate.Null.
        /// </summary>
        public DateTime Birthdate;
        public Guid MaritalStatusUid;
        /// <summary>
        /// Not read by the constructor, so it stays Guid.Empty unless the form sets it, and Save
        /// then leaves the race links alone.
        /// </summary>
        public Guid RaceUid;
        public bool Hispanic;
        public Guid EthnicityUid;
        public Guid LanguageUid;
        public Guid DominantHandUid;
        public string SocialSecurityNumber;
        /// <summary>
        /// Created here so the constructor's Read calls can fill them without null checks.
        /// </summary>
        public DemographicsAddressRec Address1 = new DemographicsAddressRec();
        public DemographicsAddressRec Address2 = new DemographicsAddressRec();
        public DemographicsPhoneRec Phone1 = new DemographicsPhoneRec();
        public DemographicsPhoneRec Phone2 = new DemographicsPhoneRec();
        public DemographicsPhoneRec Phone3 = new DemographicsPhoneRec();
        public DemographicsPhoneRec Phone4 = new DemographicsPhoneRec();
        public string Email1;
        public string Email2;
        public string DriverLicenseNumber;
        public string DriverLicenseState;

        /// <summary>
        /// Set only through SetPharmacy, and the Guid.Empty default makes Save skip the pharmacy
        /// step.
        /// </summary>
        private Guid pharmacyUid;
        private bool pharmacyPreferred;

        /// <summary>
        /// True once Save has changed anything.
        /// </summary>
        public bool Modified { get; private set; }

        public DemographicsRec(Guid personUid, ObjectContext context)
        {
            // The person must exist in the context, because its values are read without a null
            // check.
            Person person = new PersonFactory(context).FindObject(personUid);
            Prefix = person.Prefix;
            FirstName = person.FirstName;
            MiddleName = person.MiddleName;
            LastName = person.LastName;
            Suffix = person.Suffix;
            AkaFirstName = person.AkaFirstName;
            AkaLastName = person.AkaLastName;
            GenderUid = person.GenderUid;
            Birthdate = person.Birthdate.DateTime;
            MaritalStatusUid = person.MaritalStatusUid;
            Hispanic = person.Hispanic;
            LanguageUid = person.LanguageUid;
            DominantHandUid = person.DominantHandUid;
            SocialSecurityNumber = person.SocialSecurityNumber;
            // The person's Address1/2 and Phone1–4 objects must be non-null for these copies.
            Read(person.Address1, Address1);
            Read(person.Address2, Address2);
            Read(person.Phone1, Phone1);
            Read(person.Phone2, Phone2);
            Read(person.Phone3, Phone3);
            Read(person.Phone4, Phone4);
            Email1 = person.Email1;
            Email2 = person.Email2;
            DriverLicenseNumber = person.DriverLicenseNumber;
            DriverLicenseState = person.DriverLicenseState;
        }

        /// <summary>
        /// The pharmacy the form names; a preferred one goes first in the patient's list.
        /// </summary>
        public void SetPharmacy(Guid pharmacyUid, bool preferred)
        {
            this.pharmacyUid = pharmacyUid;
            pharmacyPreferred = preferred;
        }

        /// <summary>
        /// Writes every value that differs from the person's into the context (the caller saves it) and
        /// sets Modified when there was one.
        /// </summary>
        public void Save(Guid personUid, ObjectContext context)
        {
            // The person is looked up again, so comparisons run against its current values in this
            // context rather than those copied by the constructor.
            Person person = new PersonFactory(context).FindObject(personUid);
            Set(person.Prefix, Prefix, v => person.Prefix = v);
            Set(person.FirstName, FirstName, v => person.FirstName = v);
            Set(person.MiddleName, MiddleName, v => person.MiddleName = v);
            Set(person.LastName, LastName, v => person.LastName = v);
            Set(person.Suffix, Suffix, v => person.Suffix = v);
            Set(person.AkaFirstName, AkaFirstName, v => person.AkaFirstName = v);
            Set(person.AkaLastName, AkaLastName, v => person.AkaLastName = v);
            Set(person.GenderUid, GenderUid, v => person.GenderUid = v);
            // Comparing dates only means a stored value of 1980-05-01 10:00 and a field of
            // 1980-05-01 00:00 count as equal, so nothing is written.
            Set(person.Birthdate.DateTime.Date, Birthdate.Date, v => person.Birthdate = v == DateTime.MinValue ? NeoDate.Null : new NeoDate(v));
            Set(person.MaritalStatusUid, MaritalStatusUid, v => person.MaritalStatusUid = v);
            Set(person.Hispanic, Hispanic, v => person.Hispanic = v);
            Set(person.LanguageUid, LanguageUid, v => person.LanguageUid = v);
            Set(person.DominantHandUid, DominantHandUid, v => person.DominantHandUid = v);
            Set(person.SocialSecurityNumber, SocialSecurityNumber, v => person.SocialSecurityNumber = v);
            Write(person.Address1, Address1);
            Write(person.Address2, Address2);
            // Phones take the context because their type is written through SetPhoneType.
            Write(context, person.Phone1, Phone1);
            Write(context, person.Phone2, Phone2);
            Write(context, person.Phone3, Phone3);
            Write(context, person.Phone4, Phone4);
            Set(person.Email1, Email1, v => person.Email1 = v);
            Set(person.Email2, Email2, v => person.Email2 = v);
            Set(person.DriverLicenseNumber, DriverLicenseNumber, v => person.DriverLicenseNumber = v);
            Set(person.DriverLicenseState, DriverLicenseState, v => person.DriverLicenseState = v);

            // Race and ethnicity links are replaced by the one answered, as the portal's demographics request does.
            if (RaceUid != Guid.Empty)
            {
                RelPersonRaceFactory factory = new RelPersonRaceFactory(context);
                IEntityObjectList<RelPersonRace> races = factory.Find("PersonUid = {0}", personUid);
                // The link is kept only when it is the single link and names the same race. For
                // example, with two links where one matches, both are deleted, one new link is
                // created at order 0, and Modified is set.
                if (races.Count != 1 || races[0].RaceUid != RaceUid)
                {
                    // Iterates over a copy, so deleting entries does not alter the collection
                    // being walked.
                    foreach (RelPersonRace race in races.ToList())
                        race.Delete();
                    RelPersonRace relPersonRace = factory.CreateObject();
                    relPersonRace.PersonUid = personUid;
                    relPersonRace.RaceUid = RaceUid;
                    relPersonRace.DisplayOrder = 0;
                    relPersonRace.LastModifiedDate = DateTime.Now;
                    Modified = true;
                }
            }
            if (EthnicityUid != Guid.Empty)
            {
                RelPersonEthnicityFactory factory = new RelPersonEthnicityFactory(context);
                IEntityObjectList<RelPersonEthnicity> ethnicities = factory.Find("PersonUid = {0}", personUid);
                // Same rule as for race: the link is kept only when it is the single link with the
                // answered ethnicity.
                if (ethnicities.Count != 1 || ethnicities[0].EthnicityUid != EthnicityUid)
                {
                    foreach (RelPersonEthnicity ethnicity in ethnicities.ToList())
                        ethnicity.Delete();
                    RelPersonEthnicity relPersonEthnicity = factory.CreateObject();
                    relPersonEthnicity.PersonUid = personUid;
                    relPersonEthnicity.EthnicityUid = EthnicityUid;
                    relPersonEthnicity.DisplayOrder = 0;
                    relPersonEthnicity.LastModifiedDate = DateTime.Now;
                    Modified = true;
                }
            }

            // The person's Uid is used as the PatientUid when the patient's pharmacies are looked
            // up.
            if (pharmacyUid != Guid.Empty)
                SavePharmacy(personUid, context);
        }

        /// <summary>
        /// Links the pharmacy when the patient has not got it (last, or first when preferred) and numbers
        /// the patient's pharmacies from 1.
        /// </summary>
        private void SavePharmacy(Guid patientUid, ObjectContext context)
        {
            PatientPharmacyFactory factory = new PatientPharmacyFactory(context);
            // Ordered by the current DisplayOrder so the other pharmacies keep their relative
            // order after renumbering.
            List<PatientPharmacy> pharmacies = factory.Find("PatientUid = {0}", patientUid).OrderBy(p => p.DisplayOrder).ToList();
            PatientPharmacy pharmacy = pharmacies.FirstOrDefault(p => p.PharmacyUid == pharmacyUid);
            // A new link starts at DisplayOrder 0 and gets its real number in the loop below. An
            // existing link is taken out of the list so it can be placed again.
            if (pharmacy == null)
            {
                pharmacy = factory.CreateObject();
                pharmacy.PatientUid = patientUid;
                pharmacy.PharmacyUid = pharmacyUid;
                pharmacy.DisplayOrder = 0;
                Modified = true;
            }
            else
            {
                pharmacies.Remove(pharmacy);
            }
            // Even an existing link moves to the end when it is not preferred. With A=1, B=2, C=3,
            // choosing B gives A, C, B, while choosing B as preferred gives B, A, C.
            if (pharmacyPreferred)
                pharmacies.Insert(0, pharmacy);
            else
                pharmacies.Add(pharmacy);
            // Renumbering goes through Set, so only orders that change mark Modified. The write
            // runs inside Set before i advances, so the captured index is still the current one.
            for (int i = 0; i < pharmacies.Count; i++)
                Set(pharmacies[i].DisplayOrder, i + 1, v => pharmacies[i].DisplayOrder = v);
        }

        /// <summary>
        /// Writes the value and sets Modified only when the default equality comparer finds it
        /// different from the current value. For example, "Smith" against "Smith" writes nothing,
        /// while Guid.Empty against a chosen Guid writes.
        /// </summary>
        private void Set<T>(T current, T value, Action<T> write)
        {
            if (current is string && string.IsNullOrEmpty(current as string) && value is string && string.IsNullOrEmpty(value as string))
                return;
            if (!EqualityComparer<T>.Default.Equals(current, value))
            {
                write(value);
                Modified = true;
            }
        }

        private static void Read(Address address, DemographicsAddressRec rec)
        {
            rec.Address1 = address.Address1;
            rec.Address2 = address.Address2;
            rec.City = address.City;
            rec.State = address.State;
            rec.Zip = address.Zip;
            rec.Country = address.Country;
        }

        private static void Read(Phone phone, DemographicsPhoneRec rec)
        {
            rec.PhoneNumber = phone.PhoneNumber;
            rec.PhoneTypeUid = phone.PhoneTypeUid;
        }

        /// <summary>
        /// Each address line goes through Set, so an unchanged address leaves Modified as it was.
        /// </summary>
        private void Write(Address address, DemographicsAddressRec rec)
        {
            Set(address.Address1, rec.Address1, v => address.Address1 = v);
            Set(address.Address2, rec.Address2, v => address.Address2 = v);
            Set(address.City, rec.City, v => address.City = v);
            Set(address.State, rec.State, v => address.State = v);
            Set(address.Zip, rec.Zip, v => address.Zip = v);
            Set(address.Country, rec.Country, v => address.Country = v);
        }

        private void Write(ObjectContext context, Phone phone, DemographicsPhoneRec rec)
        {
            Set(phone.PhoneNumber, rec.PhoneNumber, v => phone.PhoneNumber = v);
            // The phone type is written with SetPhoneType and the context rather than by assigning
            // PhoneTypeUid.
            Set(phone.PhoneTypeUid, rec.PhoneTypeUid, v => phone.SetPhoneType(context, v));
        }
    }
}
