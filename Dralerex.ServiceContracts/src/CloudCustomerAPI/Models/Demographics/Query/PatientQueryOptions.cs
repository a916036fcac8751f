/*
 * Carries a list of patient IDs as the options for a patient query.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics.Query
{
	public class PatientQueryOptions
	{
		public IList<string> PatientIDs { get; set; }
	}
}
