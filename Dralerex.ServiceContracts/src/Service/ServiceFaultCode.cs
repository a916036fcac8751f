using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.Service
{
	// ------------------------------------------------------------
	/// <summary>
	/// This enumeration repesents the various SOAP Fault codes that a service may
	/// return in the case of error.
	/// </summary>
	[DataContract]
	public enum ServiceFaultCode
	{
		/// <summary>
		/// Zero is the default for an unset enum field, so an unset fault code serializes as
		/// Unknown; EnumMember is needed for the member to cross the data contract.
		/// </summary>
		[EnumMember]
		Unknown = 0
	}
}
