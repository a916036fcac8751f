/*
 * Patient procedure record that extends IEntityObject. It carries Guids for the item, patient,
 * visit, procedure, history group, status, term and negation reason, plus code and description
 * text. It also holds order, perform and result timing, an active date range, and patient-input,
 * delete and processed flags.
 */
using System;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject.Interfaces
{
    public interface IPatientProcedure : IEntityObject
    {
        Guid ItemUid { get;}
        Guid PatientUid { get; set; }

        string Name { get; set; }
        string Code { get; set; }
        string TermName { get; set; }
        string ShortDescription { get; set; }

        Guid VisitUid { get; set; }
        Guid PatientProcedureUid { get; set; }
        Guid ProcedureUid { get; set; }

        Guid HistoryGroupUid { get; set; }
        Guid ProcedureHistoryStatusUid { get; set; }
        Guid ProcedureHistoryTermUid { get; set; }
        Guid NegationReasonUid { get; set; }

        /// <summary>
        /// ObservationOrder and OrderStatus are read-only, while OrderDate can be set.
        /// </summary>
        ObservationOrder ObservationOrder { get; }

        Neo.Core.NeoDate OrderDate { get; set; }
        string OrderStatus { get; }

        /// <summary>
        /// Perform and result timing each pair a TimeFrame with a NeoDate.
        /// </summary>
        TimeFrame PerformTimeFrame { get; set; }
        Neo.Core.NeoDate PerformDate { get; set; }

        TimeFrame ResultTimeFrame { get; set; }
        Neo.Core.NeoDate ResultDate { get; set; }

        bool IsDelete { get; set; }
        string Notes { get; set; }

        Neo.Core.NeoDate ActiveDate { get; set; }
        Neo.Core.NeoDate InactiveDate { get; set; }

        #region Don't use following properties to display dates

        /// <summary>
        /// These are plain DateTime values, unlike the NeoDate members. RecordDateTime and SortDate
        /// each have a nullable twin, but LastModifiedDate does not.
        /// </summary>
        DateTime RecordDateTime { get; set; }
        Nullable<DateTime> RecordDateTimeNull { get; set; }

        DateTime SortDate { get; set; }
        Nullable<DateTime> SortDateNull { get; set; }
        DateTime LastModifiedDate { get; set; }

        #endregion Don't use following properties to display dates

        bool IsPatientInput { get; set; }

        /// <summary>
        /// FullDescription has no setter, unlike the Name, Code and other description strings.
        /// </summary>
        string FullDescription { get; }

        bool IsProcessed { get; set; }
        
    }
}
