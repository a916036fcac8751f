/*
 * Extends SearchRequest with fax filters on facility IDs, patient IDs, statuses and a nullable
 * sent-after date; the base is fully qualified because inside this namespace SearchRequest names
 * the namespace.
 */
using Dralerex.ServiceContracts.CodeMaps;
using System;
using System.Collections.Generic;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Documents.SearchRequest
{
	public class OutboundFaxSearchRequest : Dralerex.ServiceContracts.SearchRequest
	{
		public IList<string> InternalFacilityIDs { get; set; }

		public IList<string> PatientIDs { get; set; }

		public IList<CodeMapName.OutboundFaxStatus> Statuses { get; set; }

		public DateTime? SentAfterDate { get; set; }
	}
}
