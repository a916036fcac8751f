using AppService.Core.Models.RXDisposition;

namespace AppService.Core.Models.Surescripts.RTPS
{
    public partial class ResponseDto
    {
        public string ResponseID { get; set; }
        public StatusEnum Status { get; set; }
    }
}
