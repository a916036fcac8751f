/*
 * Holds the connection settings for a Nitor direct mail partner as plain properties: domain and
 * facility credentials, endpoint URIs and the service URL. It adds a check that treats facility
 * versions at or below 1.0 as deprecated.
 */
using System;
using cyviRix.Framework.Util;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage.Nitor {
    public class NitorDirectMailIntegrationPartner {
        #region Public Properties

        public string DomainAdminUri { get; set; }
        public string DomainName { get; set; }
        public string DomainPassword { get; set; }
        public string DomainUserName { get; set; }
        public string DomainVersion { get; set; }
        public string FacilityAdminUri { get; set; }
        public string FacilityListAccountsUri { get; set; }
        public string FacilityPassword { get; set; }
        public string FacilityUserName { get; set; }
        public string GetDirectMailSummaryUri { get; set; }
        public string GetMessageAttachmentUri { get; set; }
        public string GetMessageByAccountUri { get; set; }
        public string GetMessageUri { get; set; }
        public string SendMessageAttachmentUri { get; set; }
        public string SendMessageUri { get; set; }
        public string ServiceUrl { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// The threshold is inclusive: version 1.0 itself counts as deprecated.
        /// </summary>
        private readonly Version deprecatedVersion = new Version("1.0");

        /// <summary>
        /// A null or empty version counts as deprecated. Otherwise "1.0" gives CompareTo 0 and
        /// returns true, while "1.1" gives 1 and returns false.
        /// </summary>
        public bool IsDeprecatedFacilityVersion(string version) {
            if (string.IsNullOrEmpty(version)) {
                return true;
            }
            var current = version.StringToVersion();
            return current.CompareTo(deprecatedVersion) <= 0;
        }

        #endregion
    }
}
