using System;
using System.Collections.Generic;

namespace AppService.Core.Models.FND.Documents
{
    /// <summary>The visit's new education form, or why none was added.</summary>
    public partial class EduFormAddResultDto
    {
        public bool IsAdded { get; set; }
        public FndVisitEduFormDto VisitEduForm { get; set; }
        public string Message { get; set; }
    }

    /// <summary>The visit education forms removed, and those that stayed with the reason.</summary>
    public partial class EduFormDeleteResultDto
    {
        public List<Guid> DeletedIds { get; set; } = new List<Guid>();
        public List<string> Errors { get; set; } = new List<string>();
    }

    /// <summary>The attachment groups of the patient tied to the visit (RelAttachmentGroup), each with its attachments.</summary>
    public partial class FndPatientAttachmentGroupsDto
    {
        public List<FndAttachmentGroupDto> AttachmentGroups { get; set; } = new List<FndAttachmentGroupDto>();
    }

    public partial class FndAttachmentGroupDto
    {
        public Guid AttachmentGroupId { get; set; }
        public string Name { get; set; }
        public string AttachmentType { get; set; }
        public DateTime? EffectiveDate { get; set; }
        public List<FndAttachmentDto> Attachments { get; set; } = new List<FndAttachmentDto>();
    }

    public partial class FndAttachmentDto
    {
        public Guid AttachmentId { get; set; }
        public string Name { get; set; }
        public string FileName { get; set; }
        public string ContentType { get; set; }
        public DateTime? FileDate { get; set; }
    }

    /// <summary>The education forms (handouts) of the visit.</summary>
    public partial class FndPatientEduFormsDto
    {
        public List<FndVisitEduFormDto> EduForms { get; set; } = new List<FndVisitEduFormDto>();
    }

    public partial class FndVisitEduFormDto
    {
        public Guid VisitEduFormId { get; set; }
        public Guid EduFormId { get; set; }
        public Guid ReportId { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public DateTime? PrintedDate { get; set; }
    }
}
