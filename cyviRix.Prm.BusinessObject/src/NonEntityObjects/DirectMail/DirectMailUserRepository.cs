using System;
using System.Net.Mail;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMail {
    /// <summary>
    /// Queries DirectMailUser rows. IsUser = 0 marks external "to" addresses and IsUser = 1 marks
    /// staff users.
    /// </summary>
    public class DirectMailUserRepository {

        /// <returns>An IEntityObjectList containing DirectMailUser instances where medicalServicesProviderUid is the specified value and IsUser is false</returns>
        public static IEntityObjectList<DirectMailUser> GetAllToAddressesForMedicalServicesProvider(
            ObjectContext objectContext, Guid medicalServicesProviderUid) {
            var dmFactory = new DirectMailUserFactory(objectContext);
            return dmFactory.Find("MedicalServicesProviderUid = {0} AND IsUser = 0", medicalServicesProviderUid);
        }

        /// <returns>An IEntityObjectList containing DirectMailUser instances where providerUid is the specified value and IsUser is false</returns>
        public static IEntityObjectList<DirectMailUser> GetAllToAddressesForProvider(ObjectContext objectContext,
            Guid providerUid) {
            var dmFactory = new DirectMailUserFactory(objectContext);
            return dmFactory.Find("ProviderUid = {0} AND IsUser = 0", providerUid);
        }

        /// <returns>A DirectMailUser instance where DirectMailAddress is the specified value.</returns>
        public static DirectMailUser GetDirectMailUserByAddress(ObjectContext objectContext, MailAddress address) {
            // A null address returns null without a query.
            if (address == null) return null;
            var dmFactory = new DirectMailUserFactory(objectContext);
            // Matches only the Address part of the MailAddress, so the display name is ignored.
            // Only user rows (IsUser = 1) are searched.
            return dmFactory.FindUnique("DirectMailAddress = {0} AND IsUser = 1", address.Address);
        }

        /// <returns>An IEntityObjectList containing DirectMailUser instances for both staff and external providers where medicalServicesProviderUid is the specified value.</returns>
        public static IEntityObjectList<DirectMailUser> GetAllAddressesForMedicalServicesProvider(
            ObjectContext objectContext, Guid medicalServicesProviderUid) {
            var dmFactory = new DirectMailUserFactory(objectContext);
            return dmFactory.Find("MedicalServicesProviderUid = {0}", medicalServicesProviderUid);
        }

        /// <returns>An IEntityObjectList containing DirectMailUser instances for both staff and external providers where providerUid is the specified value.</returns>
        public static IEntityObjectList<DirectMailUser> GetAllAddressesForProvider(ObjectContext objectContext,
            Guid providerUid) {
            var dmFactory = new DirectMailUserFactory(objectContext);
            return dmFactory.Find("ProviderUid = {0}", providerUid);
        }

        public static void CreateDirectAddressForExternalProvider(ObjectContext objectContext, Guid providerUid, string directAddress, bool isDefault = false) {
            // Empty strings are rejected as well as null, both with ArgumentNullException.
            if (string.IsNullOrEmpty(directAddress))
            {
                throw new ArgumentNullException("directAddress");
            }
            
            // The new row is only created in the context. It is stored when the caller saves the
            // context.
            var externalProvider = objectContext.CreateObject<DirectMailUser>();
            externalProvider.ProviderUid = providerUid;
            externalProvider.DirectMailAddress = directAddress;
            // IsUser = false marks this as an external provider address, which the
            // GetAllToAddresses queries return.
            externalProvider.IsUser = false;
            externalProvider.IsDefault = isDefault;
        }
    }
}
