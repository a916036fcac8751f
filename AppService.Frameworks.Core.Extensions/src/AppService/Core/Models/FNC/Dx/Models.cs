/*
 * Shapes a diagnosis for transfer: DiagnosisDto holds two code strings, a display order,
 * descriptive text, deleted and addendum flags, and a problem and a type. The namespace-level
 * ProblemDto and TypeDto below have the same members as the classes nested in DiagnosisDto.
 */
using System;

namespace AppService.Core.Models.FNC.Dx
{
    public partial class DiagnosisDto
    {
        public string Code10 { get; set; }
        public string Code9 { get; set; }
        public int DisplayOrder { get; set; }
        public string FullDescription { get; set; }
        public Guid Id { get; set; }
        public bool IsAddendum { get; set; }
        public bool IsDeleted { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        /// <summary>
        /// Inside DiagnosisDto, ProblemDto names the nested DiagnosisDto.ProblemDto, because C#
        /// finds nested types before namespace members. TypeDto works the same way for Type, so
        /// neither property takes the namespace-level classes below.
        /// </summary>
        public ProblemDto Problem { get; set; }
        public TypeDto Type { get; set; }
    }

    public partial class DxChargeTicketItem
    {
    }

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
