/*
 * Builds a provider's directory values from the stored records and makes new provider directory
 * records for a partner. NormalizedProviderDirectoryCreator.Create fills a flat
 * NormalizedProviderDirectory in three steps. It reads each ID number with its own claim format
 * value query through the provider's context. It then copies e-mail and address from the
 * provider's person record, and turns up to four phones into detached PhoneValue objects.
 * ProviderDirectoryCreator only creates a record in the given context and sets its keys; nothing
 * here saves the context.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Values;
using Neo.Core;

namespace FrameworkBO.Util.Surescripts
{
    /// <summary>A provider's directory entry as the provider's own record gives it, to set against the stored entry.</summary>
    public class NormalizedProviderDirectory
    {
        public string NPI { get; set; }
        public string DEANumber { get; set; }
        public string StateLicenseNumber { get; set; }
        public string CertificateToPrescribe { get; set; }
        public string UPIN { get; set; }
        public string MedicareNumber { get; set; }
        public string MedicaidNumber { get; set; }
        public string SocialSecurityNumber { get; set; }
        public string Data2000WaiverID { get; set; }
        public string HIN { get; set; }
        public string StateControlSubstanceNumber { get; set; }
        public string REMSHealthcareProviderEnrollmentID { get; set; }
        public string MutuallyDefined { get; set; }
        public string Email { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string Zip { get; set; }
        /// <summary>
        /// Guid.Empty when Create is given a null provider.
        /// </summary>
        public Guid SpecialtyUid { get; set; }
        public string OrganizationName { get; set; }
        public string SPI { get; set; }
        /// <summary>Main phone.</summary>
        public PhoneValue Phone1 { get; set; }
        /// <summary>Fax.</summary>
        public PhoneValue Phone2 { get; set; }
        /// <summary>
        /// Create fills Phone3 and Phone4 from the person's Phone3 and Phone4; it never sets Phone5
        /// or Phone6, so they stay null.
        /// </summary>
        public PhoneValue Phone3 { get; set; }
        public PhoneValue Phone4 { get; set; }
        public PhoneValue Phone5 { get; set; }
        public PhoneValue Phone6 { get; set; }
    }

    /// <summary>
    /// Builds the normalized entry of a provider: the ID numbers from the provider's own (site-less) claim format
    /// values, address, e-mail and phones from the provider's person record. The record holds no Data 2000 waiver,
    /// HIN, state controlled-substance, REMS or mutually defined numbers: those stay empty.
    /// </summary>
    public class NormalizedProviderDirectoryCreator
    {
        public NormalizedProviderDirectory Create(Provider provider, string organizationName, string spi)
        {
            // OrganizationName and SPI are set before the null check, so even a null provider
            // yields an entry carrying them.
            var entry = new NormalizedProviderDirectory { OrganizationName = organizationName, SPI = spi };
            if (provider == null)
                return entry;

            // Each IdNumber call runs a separate query, so one entry costs eight lookups.
            entry.NPI = IdNumber(provider, SystemGuid.NPIClaimFormatValueTypeUid);
            entry.DEANumber = IdNumber(provider, SystemGuid.DEAClaimFormatValueTypeUid);
            entry.StateLicenseNumber = IdNumber(provider, SystemGuid.StateLicenseNumberClaimFormatValueTypeUid);
            entry.CertificateToPrescribe = IdNumber(provider, SystemGuid.CTPClaimFormatValueTypeUid);
            entry.UPIN = IdNumber(provider, SystemGuid.UPINClaimFormatValueTypeUid);
            entry.MedicareNumber = IdNumber(provider, SystemGuid.MedicareProviderIDClaimFormatValueTypeUid);
            entry.MedicaidNumber = IdNumber(provider, SystemGuid.MedicaidProviderIDClaimFormatValueTypeUid);
            entry.SocialSecurityNumber = IdNumber(provider, SystemGuid.SSNClaimFormatValueTypeUid);
            entry.SpecialtyUid = provider.SpecialtyUid;

            Person person = provider.Person;
            // Without a person record, e-mail, address and all phones stay null.
            if (person != null)
            {
                entry.Email = person.Email1;
                Address address = person.Address1;
                if (address != null)
                {
                    entry.Address1 = address.Address1;
                    entry.Address2 = address.Address2;
                    entry.City = address.City;
                    entry.State = address.State;
                    entry.Zip = address.Zip;
                }
                // ToValue gives null for a missing phone or an empty number, so a phone field is
                // either null or holds a number.
                entry.Phone1 = ToValue(person.Phone1);
                entry.Phone2 = ToValue(person.Phone2);
                entry.Phone3 = ToValue(person.Phone3);
                entry.Phone4 = ToValue(person.Phone4);
            }
            return entry;
        }

        private static string IdNumber(Provider provider, Guid claimFormatValueTypeUid)
        {
            // Matches the provider's PersonUid against ProviderUid and takes only rows whose
            // ServiceSiteUid is Guid.Empty, the provider's site-less values. It returns the first
            // non-empty value in the order Find returns them, or null when there is none.
            return new ClaimFormatValueFactory(provider.Context)
                .Find("ProviderUid = {0} and ServiceSiteUid = {1} and ClaimFormatValueTypeUid = {2}", provider.PersonUid, Guid.Empty, claimFormatValueTypeUid)
                .Select(v => v.Value)
                .FirstOrDefault(v => !string.IsNullOrEmpty(v));
        }

        private static PhoneValue ToValue(Phone phone)
        {
            // A number of only spaces passes this test and is kept, though PhoneValue.IsNull later
            // reports it as no number.
            return phone == null || string.IsNullOrEmpty(phone.PhoneNumber) ? null : new PhoneValue(phone.PhoneNumber, phone.PhoneTypeUid);
        }
    }

    /// <summary>Makes a provider's directory entry with a partner.</summary>
    public class ProviderDirectoryCreator
    {
        /// <summary>A new (unsaved) entry of the provider with the partner (its pharmacy clearinghouse) under the SPI.</summary>
        public ProviderDirectory CreateProviderDirectory(ObjectContext objectContext, Guid integrationPartnerUid, Guid providerUid, string spi)
        {
            ProviderDirectory providerDirectory = new ProviderDirectoryFactory(objectContext).CreateObject(Guid.NewGuid());
            // The integration partner's uid is stored as the record's PharmacyClearinghouseUid.
            providerDirectory.PharmacyClearinghouseUid = integrationPartnerUid;
            providerDirectory.ProviderUid = providerUid;
            providerDirectory.SPI = spi;
            return providerDirectory;
        }
    }
}
