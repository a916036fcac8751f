/*
 * Declares read-write members tying a plan to a required visit id and date, with XML data and
 * text, a display order, an exclusion flag, and optional diagnosis, recall and modifier ids.
 */
using System;

namespace AppService.DomainLayer.FNC.Interfaces
{
    public interface IPlanEntity
    {
        Guid? VisitDiagnosisId { get; set; }
        Guid VisitId { get; set; }
        DateTime VisitDate { get; set; }
        string DataXml { get; set; }
        string TextXml { get; set; }
        int DisplayOrder { get; set; }
        Guid? RecallId { get; set; }
        bool IsExcluded { get; set; }
        Guid? LastModifiedBy { get; set; }
    }
}
