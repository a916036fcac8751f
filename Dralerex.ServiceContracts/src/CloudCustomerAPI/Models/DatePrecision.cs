/*
 * Byte-backed data-contract enum telling how much of a date is known; an unset zero value is
 * NotSpecified.
 */
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{
	[DataContract]
	public enum DatePrecision : byte
	{
		[EnumMember]
		NotSpecified = 0,
		[EnumMember]
		FullDate = 1,
		[EnumMember]
		MonthYear = 2,
		[EnumMember]
		Year = 3
	}
}
