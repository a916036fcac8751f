/*
 * Data-contract enum of CCDA file formats; implicit values are XML 0, HTML 1 and PDF 2.
 */
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models
{
	[DataContract]
	public enum CCDAFileType
	{
		[EnumMember]
		XML,
		[EnumMember]
		HTML,
		[EnumMember]
		PDF
	}
}
