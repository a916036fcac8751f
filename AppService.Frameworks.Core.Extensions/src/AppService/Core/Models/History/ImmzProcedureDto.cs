using System;

namespace AppService.Core.Models.History
{
    /// <summary>
    /// A procedure a type of vaccine is given with.
    /// </summary>
    public partial class ImmzProcedureDto
    {
        public Guid ProcedureId { get; set; }
        public string Code { get; set; }
        public string ShortDescription { get; set; }
        public string Notes { get; set; }
    }
}
