/*
 * Request and result shapes for adding, cloning, validating and deleting a visit's procedures.
 * Create and clone requests each wrap a VisitProcedureCreateDto; the clone request also carries
 * the source procedure and its visit procedure id. The macro result counts the procedures added
 * and flags whether any were vaccines.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.Lists;

namespace AppService.Core.Models.VisitProcedures
{
    public partial class CreatedVisitProcedure
    {
    }

    public partial class MacroAddProceduresResultDto
    {
        public int Count { get; set; }
        public bool HasVaccines { get; set; }
    }

    public partial class VisitProcedureCloneRequestDto
    {
        public VisitProcedureCreateDto CreateDto { get; set; }
        public ProcedureDto OrigProcedure { get; set; }
        public Guid OrigVisitProcedureId { get; set; }
    }

    public partial class VisitProcedureCreateDto
    {
        /// <summary>
        /// Options for the new procedure. RestrictedVisitIds and TypeOfVaccines are lists that are
        /// null, not empty, until set.
        /// </summary>
        public bool IsAllowDuplicates { get; set; }
        public bool IsCopyProcedureNotes { get; set; }
        public bool IsPerformed { get; set; }
        public cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory.PatientProcedureHistoryMergeDto PatientProcedureHistoryMergeDto { get; set; }
        /// <summary>
        /// ProcedureId and ProcedurePanelId are plain Guids, so an unset one is Guid.Empty rather
        /// than null.
        /// </summary>
        public Guid ProcedureId { get; set; }
        public string ProcedureName { get; set; }
        public Guid ProcedurePanelId { get; set; }
        public List<Guid> RestrictedVisitIds { get; set; }
        public List<Guid> TypeOfVaccines { get; set; }
    }

    public partial class VisitProcedureCreateRequestDto
    {
        public VisitProcedureCreateDto CreateDto { get; set; }
        public ProcedureDto Procedure { get; set; }
    }

    public partial class VisitProcedureCreateValidationRequestDto
    {
        public bool IsAllowDuplicates { get; set; }
        public bool IsServicePerformed { get; set; }
        public ProcedureDto Procedure { get; set; }
    }

    public partial class VisitProcedureDeleteRequestDto
    {
        public bool IsCompleted { get; set; }
        public List<Guid> RestrictedVisitIds { get; set; }
        public bool StrikeoutLabOrder { get; set; }
    }
}
