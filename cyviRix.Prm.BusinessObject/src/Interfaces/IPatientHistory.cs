/*
 * Defines one patient history entry tied to a patient, visit, item and history group, with active
 * and inactive dates and an optional answer and time frame for a question.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using Neo.Core;

    public interface IPatientHistory : IEntityObject
    {
        Guid Uid { get; }
        bool IsActive { get; }
        Guid PatientUid { get; set; }
        string Notes { get; set; }
        NeoDate ActiveDate { get; set; }
        NeoDate InactiveDate { get; set; }
        DateTime OriginCreateTime { get; set; }
        /// <summary>
        /// OriginCreateTime and RecordDateTime each have a nullable twin; use the ...Null form to
        /// see whether a value exists.
        /// </summary>
        DateTime? OriginCreateTimeNull { get; set; }
        DateTime RecordDateTime { get; }
        DateTime? RecordDateTimeNull { get; }
        string Name { get; }
        Guid ItemUid { get; }
        Guid HistoryGroupUid { get; }
        Guid VisitUid { get; }
        DateTime LastModifiedDate { get; set; }
        int DisplayOrder { get; }
        /// <summary>
        /// HasAnswer is exposed separately from the Answer string.
        /// </summary>
        bool HasAnswer { get; }
        string Answer { get; set; }
        TimeFrame AnswerTimeFrame { get; set; }
        Guid QuestionUid { get; }
    }
}
