using System;

namespace AppService.Core.Models.FND.VisitChecklist
{
    /// <summary>
    /// The visit's checklist (VisitCheckListData): the checklist configuration of its appointment type and provider
    /// and the answers kept as Data.
    /// </summary>
    public partial class VisitChecklistDataDto
    {
        public Guid VisitId { get; set; }
        public Guid? Id { get; set; }
        public Guid? UIConfigurationId { get; set; }
        public string Configuration { get; set; }
        public string Data { get; set; }
    }
}
