/*
 * Defines a patient-scoped history row with the same shape as IGroupedHistoryItem, but keyed by
 * PatientUid and without Inactive or CreatedDateTime.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using Neo.Core;

    public interface IPatientHistoryItem : IEntityObject
    {
        Guid PK { get; }
        bool IsCurrentHistoryRow { get; set; }
        Guid PatientUid { get; set; }
        Guid GroupingUid { get; set; }
        string Notes { get; set; }
        Guid VisitUid { get; set; }
        bool IsDelete { get; set; }
        NeoDate ActiveDate { get; set; }
        NeoDate InactiveDate { get; set; }
        DateTime LastModifiedDate { get; set; }
        DateTime Sequence { get; set; }
    }
}
