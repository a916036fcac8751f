using System;

namespace AppService.Core.Models.FND.VisitChecklist
{
    public partial class VisitChecklistDataDto
    {
        public Guid VisitId { get; set; }
    }
}
