/*
 * Holds one patient portal message route as PracticeSettings parses it from routing XML: subtype,
 * service site, provider and routing target, each as an id and a name, plus system and enabled
 * flags.
 */
using System;

namespace cyviRix.Prm.BusinessObject {
	public class PatientPortalMessageConfigurationDto {
		public Guid MessageSubTypeId { get; set; }
		public string MessageSubTypeName { get; set; }

		public Guid ServiceSiteId { get; set; }
		public string ServiceSiteName { get; set; }

		public Guid ProviderId { get; set; }
		public string ProviderName { get; set; }

		public Guid MessageRoutingId { get; set; }
		public string MessageRoutingName { get; set; }

		public bool SystemMessage { get; set; }
		public bool Enabled { get; set; }
	}
}
