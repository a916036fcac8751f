/*
 * An RTPS response holding only an id and a status, renamed RTPSResponseDto for XML serialization.
 */
using AppService.Core.Models.RXDisposition;

namespace AppService.Core.Models.Surescripts.RTPS
{
    [System.Xml.Serialization.XmlType("RTPSResponseDto")]
    public partial class ResponseDto
    {
        public string ResponseID { get; set; }
        public StatusEnum Status { get; set; }
    }
}
