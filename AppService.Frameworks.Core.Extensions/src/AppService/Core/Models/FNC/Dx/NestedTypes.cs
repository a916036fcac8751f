/*
 * Declares the ProblemDto and TypeDto nested in DiagnosisDto, which its Problem and Type
 * properties resolve to. They mirror the namespace-level classes member for member but are
 * distinct types, so values need copying between them.
 */
using System;

namespace AppService.Core.Models.FNC.Dx
{
    public partial class DiagnosisDto
    {
        public partial class ProblemDto
        {
            public string Code { get; set; }
            public string CodeSystemName { get; set; }
            public string DisplayName { get; set; }
            public Guid Id { get; set; }
            public string Name { get; set; }
        }

        public partial class TypeDto
        {
            public Guid Id { get; set; }
            public string Name { get; set; }
            public short Val { get; set; }
        }
    }
}
