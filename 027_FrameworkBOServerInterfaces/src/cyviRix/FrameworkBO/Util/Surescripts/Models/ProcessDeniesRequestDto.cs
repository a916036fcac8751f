using System.Collections.Generic;
using AppService.Core.Models.RxWorkflow;

namespace cyviRix.FrameworkBO.Util.Surescripts.Models
{
    public class ProcessDeniesRequestDto
    {
        public IList<PrescribeMessageDto> DenyMessageList { get; set; }
        public SendRxFrom SendRxFrom { get; set; }
    }
}
