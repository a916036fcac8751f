/*
 * Declares enums for network status, daily time bases, replication queue actions and results, RVU
 * type, schedule views, report formats, setting categories and taxability. It also declares
 * handlers for editable-state and status-text changes.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace cyviRix.Prm.BusinessObject
{
    public enum InsurancePlanProviderNetworkStatus
    {
        InNetwork,
        OutOfNetwork
    }

    public enum TimeBaseDailyType
    {
        EveryDay,
        WeekDay
    }

    public enum ReplicationQueueAction
    {
        Write,
        Delete,
        Merge
    }

    public enum ReplicationQueueStatus
    {
        /// <summary>
        /// Values are explicit: OK is 0, RetrieveChanges is -1, and failures run from 1 to 4.
        /// </summary>
        RetrieveChanges = -1,
        OK = 0,
        FailedQueuDetailMethod = 1,
        FailedDateMethod = 2,
        FailedRecopy = 3,
        Failed = 4
    }

    public enum PracticeExpenseRVUType
    {
        NonFacility,
        Facility
    }

    public enum ScheduleViewType
    {
        OneDay = 1,
        WorkWeek = 2,
        Week = 3,
        MultiCalendar = 4
    }

	/// <summary>
	/// Newtonsoft.Json writes this enum by member name, so the output is "PDF" instead of 0 and
	/// renaming a member changes the JSON.
	/// </summary>
	[JsonConverter(typeof(StringEnumConverter))]
	public enum ScheduledReportOutputFormType
	{
		PDF,

		EXCEL,

		WORD,

		CSV
	}

    #region SettingType
    /// <summary>
    /// Values are implicit, so inserting a member anywhere but the end shifts the numbers of those
    /// after it.
    /// </summary>
    public enum SettingType
    {
        Desktop,
        Diagnosis,
        Scheduler,
		Messaging,
		OPS,
		PrintSet,
		FNC,
		ARBatch,
        WaitingList,
        Spreadsheet,
        Superbill,
        Transaction,
        GeneralNote,
        AppointmentClipboard,
        FND,
        AngularHomepage,
        AngularListEditor,
        ColumnDefinition,
        NoteType,
        PractitionerNoteType,
        GeneralNoteTypes,
        FindControlUserBehavior,
        AppointmentBook
    }
    #endregion

    #region Delegates
    public delegate void OnSetEditable(object sender, bool editable);
    public delegate void StatusChangedEventHandler(object sender, string status);
    #endregion

    public enum Taxability
    {
        /// <summary>
        /// DoNotCalculateTax is -1, so the zero default is NotTaxable.
        /// </summary>
        DoNotCalculateTax = -1,
        NotTaxable = 0,
        SalesTaxable  = 1,
        HealthcareTaxable = 2
    }
}
