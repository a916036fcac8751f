/*
 * Data-contract enum of appointment history statuses numbered 1 to 6, so a default zero matches
 * none, not even Unknown.
 */
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{
	[DataContract]
	public enum AppointmentHistoryStatusEnum
	{
		[EnumMember]
		Cancelled = 1,
		[EnumMember]
		NoShow = 2,
		[EnumMember]
		Rescheduled = 3,
		[EnumMember]
		Future = 4,
		[EnumMember]
		Historical = 5,
		[EnumMember]
		Unknown = 6
	}
}
