/*
 * Each public method loads one row by uid through the object context and maps it to a
 * RecipientInformation with a fixed Type string. People go through FromPerson, while corporations
 * and service sites are mapped inline. The fax number comes from Fax, which scans the row's phones
 * in order.
 */
using System;
using System.Linq;
using cyviRix.FrameworkBO.Services.SendDocuments.Models;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Services.SendDocuments
{
    /// <summary>
    /// Name, e-mail, fax number (the phone of fax type) and full address of a document's recipient row. A row that is not
    /// found gives a RecipientInformation with no Type.
    /// </summary>
    public class RecipientInformationLookup
    {
        public RecipientInformation Provider(ObjectContext objectContext, Guid providerUid)
        {
            // A provider found without a person also returns the empty result, the same as an
            // unknown uid.
            Person person = objectContext.GetObjectFromTable<Provider>(providerUid)?.Person;
            return person == null ? new RecipientInformation() : FromPerson(person, "Provider");
        }

        public RecipientInformation Patient(ObjectContext objectContext, Guid personUid)
        {
            Person person = objectContext.GetObjectFromTable<Person>(personUid);
            return person == null ? new RecipientInformation() : FromPerson(person, "Patient");
        }

        public RecipientInformation MedicalServicesProvider(ObjectContext objectContext, Guid medicalServicesProviderUid)
        {
            // Corporations offer only three phones to the fax search.
            Corporation corporation = objectContext.GetObjectFromTable<MedicalServicesProvider>(medicalServicesProviderUid)?.Corporation;
            if (corporation == null)
                return new RecipientInformation();
            return new RecipientInformation
            {
                Type = "MedicalServicesProvider",
                Name = corporation.Name,
                Email = corporation.Email1,
                FaxNumber = Fax(corporation.Phone1, corporation.Phone2, corporation.Phone3),
                FullAddress = corporation.Address?.FullAddress
            };
        }

        public RecipientInformation ServiceSite(ObjectContext objectContext, Guid serviceSiteUid)
        {
            // An unknown site uid gives the empty result with no Type.
            ListServiceSite site = objectContext.GetObjectFromTable<ListServiceSite>(serviceSiteUid);
            if (site == null)
                return new RecipientInformation();
            return new RecipientInformation
            {
                Type = "ServiceSite",
                Name = site.Name,
                Email = site.Email1,
                FaxNumber = Fax(site.Phone1, site.Phone2, site.Phone3, site.Phone4),
                FullAddress = site.Address?.FullAddress
            };
        }

        /// <summary>
        /// Uses Email1 and Address1 only; the person's other e-mail and address fields are not
        /// consulted.
        /// </summary>
        private static RecipientInformation FromPerson(Person person, string type)
        {
            return new RecipientInformation
            {
                Type = type,
                Name = person.FullName,
                Email = person.Email1,
                FaxNumber = Fax(person.Phone1, person.Phone2, person.Phone3, person.Phone4),
                FullAddress = person.Address1?.FullAddress
            };
        }

        private static string Fax(params Phone[] phones)
        {
            // Takes the first phone, in argument order, that is non-null, of fax type and has a
            // non-empty number. If Phone1 is a fax with an empty number and Phone3 is a fax with a
            // number, Phone3's number is returned; no match gives null.
            return phones.FirstOrDefault(p => p != null && p.PhoneTypeUid == SystemGuid.PhoneType_Fax && !string.IsNullOrEmpty(p.PhoneNumber))?.PhoneNumber;
        }
    }
}
