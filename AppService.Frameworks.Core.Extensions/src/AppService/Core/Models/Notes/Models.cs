/*
 * Describes a note with its patient, its visit and its cosign entries. It also declares a
 * namespace-level CosignDto whose Status is free text.
 */
using System;
using System.Collections.Generic;

namespace AppService.Core.Models.Notes
{
    public partial class CosignDto
    {
        public string CosignerName { get; set; }
        public string ForwardedBy { get; set; }
        public DateTime ForwardedDate { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public string Status { get; set; }
    }

    public partial class NoteDto
    {
        /// <summary>
        /// Inside NoteDto the name CosignDto binds to the nested NoteDto.CosignDto, whose Status is
        /// an enum, not to the namespace-level class above.
        /// </summary>
        public List<CosignDto> Cosigns { get; set; }
        public bool IsCompleted { get; set; }
        public string MedicalRecordNumber { get; set; }
        public NotePatientDto Patient { get; set; }
        public string Reason { get; set; }
        public DateTime VisitDate { get; set; }
        public Guid VisitId { get; set; }
    }

    public partial class NotePatientDto
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
    }
}
