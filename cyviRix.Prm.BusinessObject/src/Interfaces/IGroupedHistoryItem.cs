/*
 * Defines one row in a grouped history, where rows sharing a grouping are told apart by
 * IsCurrentHistoryRow, an IsDelete flag and a Sequence value.
 */
namespace cyviRix.Prm.BusinessObject.Interfaces
{
    using System;
    using Neo.Core;

    public interface IGroupedHistoryItem : IEntityObject
    {
        Guid PK { get; }
        bool IsCurrentHistoryRow { get; set; }
        Guid GroupedHistoryUid { get; set; }
        Guid GroupingUid { get; set; }
        string Notes { get; set; }
        Guid VisitUid { get; set; }
        bool IsDelete { get; set; }
        bool Inactive { get; set; }
        NeoDate ActiveDate { get; set; }
        NeoDate InactiveDate { get; set; }
        DateTime LastModifiedDate { get; set; }
        /// <summary>
        /// Sequence is a DateTime, so ordering rows by it means ordering by time.
        /// </summary>
        DateTime Sequence { get; set; }
        DateTime CreatedDateTime { get; set; }
    }
}
