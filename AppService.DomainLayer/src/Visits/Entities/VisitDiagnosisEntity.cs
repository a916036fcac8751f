/*
 * Mutable diagnosis entity keyed by the Guid passed to the DomainEntity base constructor. Every
 * property has a public setter and no checks, so callers must keep flags such as IsDeleted and
 * IsAddendum consistent.
 */
using System;
using AppService.Frameworks.DomainModels.DomainModels;
using AppService.DomainLayer.Common.Values;

namespace AppService.DomainLayer.Visits.Entities;

public class VisitDiagnosisEntity(Guid id) : DomainEntity(id)
{
    public DiagnosisValue Diagnosis { get; set; }
    public Guid? PatientProblemId { get; set; }
    public Guid? DiagnosisPanelId { get; set; }
    public string Name { get; set; }
    public string Notes { get; set; }
    public int DisplayOrder { get; set; }
    public bool IsDeleted { get; set; }
    public bool IsAddendum { get; set; }
    public Guid? LastModifiedBy { get; set; }
    public DateTime? LastModifiedDate { get; set; }
    public string AddendumNotes { get; set; }
    public string DsmAxis { get; set; }
}
