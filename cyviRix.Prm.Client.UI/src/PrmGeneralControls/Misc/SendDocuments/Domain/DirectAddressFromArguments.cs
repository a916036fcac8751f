/*
 * Builds the sender-side direct-message settings from a ViewSenderDirectAddress record. Two static
 * factories find that record in different ways: one by its own uid, and one through
 * ICurrentUserCanSendAs for the current user and a provider. Both pass the record to Create, which
 * copies its fields into a new instance. A null record gives a default instance with empty strings
 * and Guid.Empty uids. The password comes from the first Nitors entry of the record's
 * AdditionalConfigurationXML.
 */
using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain.Model;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    public class DirectAddressFromArguments
    {
        private Guid relSenderDirectAddressUid;
        private string directAddress;
        private string password;
        private bool isProvider;
        private Guid foreignKey;
        private Guid transmissionConfigurationUid;
        private bool isDefault;
        private string name;
        private bool isOrganization;

        /// <summary>
        /// Only some fields are set here. IsDefault and IsOrganization start false, and Name stays
        /// null on a default instance.
        /// </summary>
        public DirectAddressFromArguments()
        {
            relSenderDirectAddressUid = Guid.Empty;
            password = string.Empty;
            directAddress = string.Empty;
            isProvider = false;
            foreignKey = Guid.Empty;
            transmissionConfigurationUid = Guid.Empty;
        }

        public Guid RelSenderDirectAddressUid
        {
            get { return relSenderDirectAddressUid; }
            set { relSenderDirectAddressUid = value; }
        }

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        public string DirectAddress
        {
            get { return directAddress; }
            set { directAddress = value; }
        }

        public bool IsProvider
        {
            get { return isProvider; }
            set { isProvider = value; }
        }

        public bool IsOrganization
        {
            get { return isOrganization; }
            set { isOrganization = value; }
        }

        public Guid ForeignKeyUid
        {
            get { return foreignKey; }
            set { foreignKey = value; }
        }

        public Guid TransmissionConfigurationUid
        {
            get { return transmissionConfigurationUid; }
            set { transmissionConfigurationUid = value; }
        }

        public bool IsDefault
        {
            get { return isDefault; }
            set { isDefault = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// If the lookup returns null, Create turns that into a default instance with empty values.
        /// </summary>
        public static DirectAddressFromArguments CreateFromRelSenderDirectAddress(ObjectContext objectContext, Guid relSenderDirectAddressUid)
        {
            var viewSenderDirectAddress = ViewSenderDirectAddress.FindViewSenderDirectAddress(objectContext, relSenderDirectAddressUid);
            return Create(viewSenderDirectAddress);
        }

        /// <summary>
        /// ICurrentUserCanSendAs decides which sender address the current user may use for this
        /// provider. The mapping after that is the same as for a lookup by uid.
        /// </summary>
        public static DirectAddressFromArguments CreateForProvider(ObjectContext objectContext, ICurrentUserCanSendAs currentUserCanSendAs, Guid providerUid)
        {
            var viewSenderDirectAddress = currentUserCanSendAs.FromAddressForCurrentUser(objectContext, providerUid);
            return Create(viewSenderDirectAddress);
        }

        /// <summary>
        /// The record stores IsProvider and IsOrganization as numbers, and only the value 1 counts
        /// as true.
        /// </summary>
        private static DirectAddressFromArguments Create(ViewSenderDirectAddress vsda)
        {
            // A missing record gives defaults rather than null, so callers can read DirectAddress
            // and Password without a null check.
            if (vsda == null)
            {
                return new DirectAddressFromArguments();
            }
            // ForeignKeyUid depends on the provider flag. IsProvider == 1 selects ProviderUid,
            // while 0 or any other value selects ServiceSiteUid.
            var da = new DirectAddressFromArguments
                         {
                             DirectAddress = vsda.DirectAddress,
                             RelSenderDirectAddressUid = vsda.RelSenderDirectAddressUid,
                             TransmissionConfigurationUid = vsda.TransmissionConfigurationUid,
                             IsDefault = vsda.IsDefault,
                             Name = vsda.FriendlyName,
                             IsProvider = vsda.IsProvider == 1,
                             IsOrganization = vsda.IsOrganization == 1, 
            ForeignKeyUid = (vsda.IsProvider == 1) ? vsda.ProviderUid : vsda.ServiceSiteUid,
                             Password = GetPassword(vsda)
                         };
            return da;
        }

        /// <summary>
        /// Returns an empty string when the XML or its Nitors list is null or empty. Otherwise it
        /// returns the password of the first entry as stored, and any later entries are ignored.
        /// </summary>
        private static string GetPassword(ViewSenderDirectAddress vsda)
        {
            if (vsda.AdditionalConfigurationXML == null)
            {
                return string.Empty;
            }
            if (vsda.AdditionalConfigurationXML.Nitors == null || vsda.AdditionalConfigurationXML.Nitors.Count == 0)
            {
                return string.Empty;
            }
            return vsda.AdditionalConfigurationXML.Nitors[0].Password;
        }
    }
}
