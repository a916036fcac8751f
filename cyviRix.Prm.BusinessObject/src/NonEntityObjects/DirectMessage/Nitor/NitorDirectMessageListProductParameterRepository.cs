/*
 * Reads direct mail settings from ListProductParameter rows, each looked up by a fixed SystemGuid
 * key. When the row or its value is missing, a hard-coded default is used. Booleans, strings and
 * integers come from BoolValue, StringValue and IntegerValue. MaxDirectAddressLength instead asks
 * the partner repository whether the integration partner is Nitor.
 */
using System;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage.Nitor {
    public static class NitorDirectMessageListProductParameterRepository {
        /// <summary>
        /// A missing row means editing is disabled.
        /// </summary>
        public static bool FacilityAccountEditingEnabled(ObjectContext objectContext) {
            var factory = new ListProductParameterFactory(objectContext);
            var obj = factory.FindObject(SystemGuid.ProductParameterFacilityAccountEditingEnabled);
            return (obj != null && obj.BoolValue);
        }

        /// <summary>
        /// A missing row gives an empty warning rather than null; the deletion warning below
        /// follows the same rule.
        /// </summary>
        public static string UserAccounCreationWarning(ObjectContext objectContext) {
            var factory = new ListProductParameterFactory(objectContext);
            var obj = factory.FindObject(SystemGuid.ProductParameterDirectMailUserAccountCreationWarning);
            if (obj != null) {
                return obj.StringValue;
            }
            return string.Empty;
        }

        public static string UserAccountDeletionWarning(ObjectContext objectContext) {
            var factory = new ListProductParameterFactory(objectContext);
            var obj = factory.FindObject(SystemGuid.ProductParameterDirectMailUserAccountDeletionWarning);
            if (obj != null) {
                return obj.StringValue;
            }
            return string.Empty;
        }

        public static bool OneFacilityPerDomain(ObjectContext objectContext) {
            var factory = new ListProductParameterFactory(objectContext);
            var obj = factory.FindObject(SystemGuid.ProductParameterDirectMailNitorOneFacilityPerDomain);
            // For the moment, defualt to true. We'll change it to false if
            // Nitor actually starts supporting this functionality.
            //
            return (obj == null || obj.BoolValue);
        }

        /// <summary>
        /// IntegerValueNull is checked before IntegerValue is read, so a row with no integer gives
        /// the default of 300 seconds (five minutes).
        /// </summary>
        public static int FacilityInactivePollSeconds(ObjectContext objectContext) {
            var factory = new ListProductParameterFactory(objectContext);
            var obj = factory.FindObject(SystemGuid.ProductParameterDirectMailNitorFacilityInactivePollSeconds);
            if (obj == null || !obj.IntegerValueNull.HasValue) {
                return 300;
            }
            return obj.IntegerValue;
        }

        /// <summary>
        /// Same fallback rule, with a default of 3600 seconds (one hour).
        /// </summary>
        public static int FacilityActivePollSeconds(ObjectContext objectContext) {
            var factory = new ListProductParameterFactory(objectContext);
            var obj = factory.FindObject(SystemGuid.ProductParameterDirectMailNitorFacilityActivePollSeconds);
            if (obj == null || !obj.IntegerValueNull.HasValue) {
                return 3600;
            }
            return obj.IntegerValue;
        }

        /// <summary>
        /// Nitor partners get 100 characters; any other partner, or none found, gets 255.
        /// </summary>
        public static int MaxDirectAddressLength(ObjectContext objectContext, Guid integrationPartnerUid) {
            var dmip =
                DirectMessageIntegrationPartnerRepository
                    .FindDirectMailIntegrationPartnerForIntegrationPartner(objectContext, integrationPartnerUid);
            if (dmip != null && dmip.IsNitor)
                return 100;
            return 255;
        }
    }
}
