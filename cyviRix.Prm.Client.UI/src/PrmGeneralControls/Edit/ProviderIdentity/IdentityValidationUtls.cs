using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.FrameworkBO.WebServices.RestClients.NPPES.JsonResponseObjects;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.ProviderIdentity
{
    /// <summary>
    /// Provider identity validation: the NPPES registry search (level 1), the comparison of a
    /// registry entry with the provider, the option dialog and the manual validation.
    /// </summary>
    public static class IdentityValidationUtls
    {
        private const string NPPESRegistryUrl = "https://npiregistry.cms.hhs.gov/api/?version=2.1";

        /// <summary>
        /// Shows the validation options (now, by message task, manually) for the provider.
        /// </summary>
        public static void ValidateWithOptions(ObjectContext objectContext, Guid providerUid, int type)
        {
            using (var control = new ControlValidateIDOptions(objectContext, providerUid, type))
            using (var formEdit = new FormEdit("Provider Identity Validation", Guid.Empty, control))
            {
                formEdit.ShowDialog();
            }
        }

        /// <summary>
        /// Runs the NPPES check for a provider not yet validated at level 1 and returns whether
        /// the provider is validated afterwards. A registry that cannot be reached is reported to
        /// the owner and counts as not validated.
        /// </summary>
        public static bool ValidateProvider(IWin32Window owner, ObjectContext objectContext, Guid providerUid, bool showConfirmation)
        {
            var provider = objectContext.GetObjectFromTable<Provider>(providerUid, ObjectContext.LoadRules.Preferred);
            if (provider.IDLevel1Validated)
                return true;

            try
            {
                using (var validation = new ControlNPPESValidation(objectContext, providerUid, showConfirmation))
                {
                    // LoadData attaches the check to the button that ValidateNPPES clicks.
                    validation.LoadData();
                    validation.ValidateNPPES();
                }
            }
            catch (WebException ex)
            {
                MessageBox.Show(owner, "The NPPES registry could not be reached: " + ex.Message, "Provider Identity Validation",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return provider.IDLevel1Validated;
        }

        /// <summary>
        /// Records a level 1 validation done by hand, with the provider's own names and NPI as
        /// the credentials (the same layout the NPPES check writes).
        /// </summary>
        public static void ValidatedManually(ObjectContext objectContext, Guid providerUid)
        {
            var provider = objectContext.GetObjectFromTable<Provider>(providerUid, ObjectContext.LoadRules.Preferred);
            var xml = XDocument.Parse(provider.IdentityVerification ?? "<root><level1/></root>");
            xml.Root.Element("level1")?.Remove();
            xml.Root.Add(new XElement("level1",
                new XElement("validated", "1"),
                new XElement("datetime", DateTime.Now.ToString()),
                new XElement("credentials",
                    new XElement("FirstName", provider.Person.FirstName),
                    new XElement("LastName", provider.Person.LastName),
                    new XElement("NPINum", provider.NPI)),
                new XElement("npi", provider.NPI)));
            provider.IdentityVerification = xml.Root.ToString(SaveOptions.DisableFormatting);
        }

        /// <summary>
        /// Searches the NPPES registry with the criteria's NPI and names (empty ones are left out)
        /// and returns the JSON answer.
        /// </summary>
        public static string NPPESSearchRequest(NPPESViewModel criteria)
        {
            var url = new StringBuilder(NPPESRegistryUrl);
            AddQuery(url, "number", criteria.NPINum);
            AddQuery(url, "first_name", criteria.FirstName);
            AddQuery(url, "last_name", criteria.LastName);

            using (var client = new WebClient())
            {
                client.Encoding = Encoding.UTF8;
                return client.DownloadString(url.ToString());
            }
        }

        private static void AddQuery(StringBuilder url, string name, string value)
        {
            if (!string.IsNullOrWhiteSpace(value))
                url.Append('&').Append(name).Append('=').Append(Uri.EscapeDataString(value.Trim()));
        }

        /// <summary>
        /// The registry entry as a row of the NPPES search: names, NPI, the location address and
        /// phone, the primary taxonomy, and whether the NPI is inactive.
        /// </summary>
        public static NPPESViewModel CreateNPPESViewModelFromJson(Result record)
        {
            var model = new NPPESViewModel { Uid = Guid.NewGuid(), NPINum = record.number.ToString() };
            if (record.basic != null)
            {
                model.FirstName = record.basic.first_name;
                model.MidName = record.basic.middle_name;
                model.LastName = record.basic.last_name;
                model.Suffix = record.basic.name_suffix;
                model.PracticeName = record.basic.organization_name;
                model.Inactive = !string.Equals(record.basic.status, "A", StringComparison.OrdinalIgnoreCase);
            }
            model.Name = string.IsNullOrEmpty(model.LastName) ? model.PracticeName : (model.LastName + ", " + model.FirstName).Trim();
            model.ProviderType = record.enumeration_type;

            var address = record.addresses?.FirstOrDefault(a => string.Equals(a.address_purpose, "LOCATION", StringComparison.OrdinalIgnoreCase))
                          ?? record.addresses?.FirstOrDefault();
            if (address != null)
            {
                model.Address = address.address_1;
                model.City = address.city;
                model.State = address.state;
                model.Phone = address.telephone_number;
            }

            var taxonomy = record.taxonomies?.FirstOrDefault(t => t.primary) ?? record.taxonomies?.FirstOrDefault();
            if (taxonomy != null)
                model.Specialty1Description = taxonomy.desc;

            return model;
        }

        /// <summary>
        /// Compares the provider's first name, last name and NPI with a registry entry. Each
        /// difference is one line of errors; with checkStatus an inactive NPI is one as well.
        /// </summary>
        public static bool Matches(Provider provider, NPPESViewModel registryEntry, bool checkStatus, out string errors)
        {
            return Compare(provider.Person.FirstName, provider.Person.LastName, provider.NPI, registryEntry, checkStatus, out errors);
        }

        /// <summary>
        /// Compares a registry result with the search criteria (the provider's names and NPI).
        /// </summary>
        public static bool Matches(Provider provider, Result result, NPPESViewModel criteria, out string errors)
        {
            return Compare(criteria.FirstName, criteria.LastName, criteria.NPINum ?? provider.NPI, CreateNPPESViewModelFromJson(result), true, out errors);
        }

        private static bool Compare(string firstName, string lastName, string npi, NPPESViewModel registryEntry, bool checkStatus, out string errors)
        {
            var problems = new List<string>();
            if (!SameText(firstName, registryEntry.FirstName))
                problems.Add(string.Format("First name '{0}' does not match the registry's '{1}'.", firstName, registryEntry.FirstName));
            if (!SameText(lastName, registryEntry.LastName))
                problems.Add(string.Format("Last name '{0}' does not match the registry's '{1}'.", lastName, registryEntry.LastName));
            if (!SameText(npi, registryEntry.NPINum))
                problems.Add(string.Format("NPI '{0}' does not match the registry's '{1}'.", npi, registryEntry.NPINum));
            if (checkStatus && registryEntry.Inactive)
                problems.Add(string.Format("NPI '{0}' is not active in the registry.", registryEntry.NPINum));

            errors = string.Join("\n", problems);
            return problems.Count == 0;
        }

        private static bool SameText(string a, string b)
        {
            return string.Equals((a ?? string.Empty).Trim(), (b ?? string.Empty).Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
