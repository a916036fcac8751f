using System;
using System.Linq;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.Util.Organization
{
    /// <summary>Makes the directory entry of the practice, or of one of its service sites, with an integration partner.</summary>
    public class OrganizationCreator
    {
        /// <summary>The id an entry carries until the partner's directory gives it one.</summary>
        public const string NewOrganizationID = "(NEW)";

        /// <summary>
        /// A new (unsaved) entry for the service site, or for the practice when serviceSiteUid is Guid.Empty: name, address
        /// and main phone from the site (the practice settings), with the direct address given.
        /// </summary>
        public OrganizationDirectory CreateOrganizationDirectory(ObjectContext objectContext, Guid integrationPartnerUid, Guid serviceSiteUid, string directAddress)
        {
            OrganizationDirectory entry = new OrganizationDirectoryFactory(objectContext).CreateObject(Guid.NewGuid());
            entry.IntegrationPartnerUid = integrationPartnerUid;
            entry.ServiceSiteUid = serviceSiteUid;
            entry.OrganizationID = NewOrganizationID;
            entry.DirectAddress = directAddress;

            Address address;
            Phone phone;
            if (serviceSiteUid == Guid.Empty)
            {
                PracticeSettings practice = new PracticeSettingsFactory(objectContext).FindAllObjects().FirstOrDefault();
                if (practice == null)
                    return entry;
                entry.OrganizationName = practice.Name;
                address = practice.MainAddress;
                phone = practice.MainPhone;
            }
            else
            {
                ListServiceSite site = new ListServiceSiteFactory(objectContext).FindObject(serviceSiteUid);
                if (site == null)
                    return entry;
                entry.OrganizationName = site.Name;
                address = site.Address;
                phone = site.Phone1;
            }

            if (address != null)
            {
                entry.Address.Address1 = address.Address1;
                entry.Address.Address2 = address.Address2;
                entry.Address.City = address.City;
                entry.Address.State = address.State;
                entry.Address.Zip = address.Zip;
            }
            if (phone != null && !string.IsNullOrEmpty(phone.PhoneNumber))
            {
                entry.Phone1.PhoneNumber = phone.PhoneNumber;
                entry.Phone1.PhoneTypeUid = phone.PhoneTypeUid;
            }
            return entry;
        }
    }
}
