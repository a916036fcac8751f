/*
 * Data-contract enum of CCDA document kinds with implicit values 0 to 3, so an unset value reads
 * as TransitionOfCare.
 */
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{

	[DataContract]
	public enum CCDAType
	{
		[EnumMember]
		TransitionOfCare,
		[EnumMember]
		ContinuityOfCare,
		[EnumMember]
		ClinicalDocument,
		[EnumMember]
		CarePlan
	}
}
