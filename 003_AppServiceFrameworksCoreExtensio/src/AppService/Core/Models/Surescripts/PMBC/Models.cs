using System.Collections.Generic;
using AppService.Core.Models.RXDisposition;
using AppService.Core.Models.Surescripts.RFS;

namespace AppService.Core.Models.Surescripts.PMBC
{
    public partial class CyviRixtionAlternative
    {
    }

    public partial class ResponseDto
    {
        public List<string> ErrorMessages { get; set; }
        public List<MedicationDto> Medications { get; set; }
        public string Parameters { get; set; }
        public StatusEnum Status { get; set; }
        public List<string> ValidationMessages { get; set; }
    }
}
