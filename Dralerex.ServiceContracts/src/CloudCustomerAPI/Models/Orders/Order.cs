using System;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Orders
{
    /// <summary>
    /// An Order is a centeral repository of information regarding orders placed across the system, such as Medications, Laboratory, Imaging Service, etc.
    /// </summary>
    public class Order
    {
        #region Properties

        /// <summary>
        /// Unique Identifier
        /// </summary>
        public string OrderID { get; set; }

        /// <summary>
        /// Whether or not to treat the order as STAT
        /// </summary>
        public bool IsStat { get; set; }

        /// <summary>
        /// Whether the lab order will be held in house
        /// </summary>
        public bool IsInHouse { get; set; }

        /// <summary>
        /// Whether the order is (or can be) billed for
        /// </summary>
        public bool IsBillable { get; set; }

        /// <summary>
        /// Indicates whether retrieving this entity should result in also tracking the underlying object that the DisplayDescription is pointed at, or not.
        /// </summary>
        public bool IsTrackable { get; set; }

        /// <summary>
        /// The order, due and result dates are all nullable, so an order can exist before any of
        /// them are known.
        /// </summary>
        public DateTime? OrderDate { get; set; }

        public DateTime? DueDate { get; set; }

        public DateTime? ResultDate { get; set; }

        /// <summary>
        /// Whether the order with the source provider should be shown with the list of current orders
        /// </summary>
        public bool DisplayWithCurrentOrders { get; set; }

        /// <summary>
        /// Order type
        /// </summary>
        public CodeableConcept OrderConcept { get; set; }

        /// <summary>
        /// An identification of the type of the order (i.e. Sent, Scheduled, In Progress, Completed, Cancelled)
        /// </summary>
        public OrderStatusType Status { get; set; }

        /// <summary>
        /// Indicates which date to use for the past due filter
        /// </summary>
		public string OrderOverdueFilter { get; set; }

		/// <summary>
		/// Describes the outcome of the order
		/// </summary>
		public OrderAction? OrderAction { get; set; }

        /// <summary>
		/// Identifies the provider on record for the order
		/// </summary>
		public String OrderedByProviderID { get; set; }

        /// <summary>
		/// Identifies the Clinical Staff on record for the order
		/// </summary>
		public String AssignedToClinicalStaffID { get; set; }

        /// <summary>
        /// The chart note from which this order was created (null if entered outside of the chart note)
        /// </summary>    
        public string ChartNoteID { get; set; }

        /// <summary>
        /// The facility at which this order was initially entered in the system
        /// </summary>
		public string CreatedAtInternalFacilityID { get; set; }

        /// <summary>
        /// The facility at which this order will be collected at (null if it can be collected/fulfilled anywhere)
        /// </summary>
		public string CollectionFacilityID { get; set; }
        
        /// <summary>
        /// Amount of days after order date when order is considered past due
        /// <value>Specifically, an integer specifying unit count to add to the order date to calculate past due date.</value>
        /// </summary>
        public int? PastDueAfter { get; set; }

        /// <summary>
        /// Type of time of same unit as specified, when order is considered past due
        /// <value>Unit type of value added to order date to calculate past due date.</value>
        /// </summary>
		public DurationUnitTypes? PastDueAfterUnit { get; set; }

		/// <summary>
		/// Identifies the patient for whom the order is for
		/// </summary>
		public string PatientID { get; set; }

		/// <summary>
		/// Identifies the initial future order that was used to trigger the creation of this order.  If null, and this is a future order, the clinical decision support system is the creator.
		/// </summary>
    	public string FutureOrderID { get; set; }

        /// <summary>
		/// Date the order was voided
		/// </summary>
		public DateTimeOffset? DateDeleted { get; set; }

        /// <summary>
        /// Reason for order deletion
        /// </summary>
        public OrderDeleteReasonSynonym? DeletedReason { get; set; }

        /// <summary>
        /// Free text comment on order deletion
        /// </summary>
        public string DeletedReasonFreeText { get; set; }

        /// <summary>
        /// Stored as a number rather than worked out from documents; SignedDocumentCount is meant
        /// to be no larger than this.
        /// </summary>
        public int DocumentCount { get; set; }

        /// <summary>
        /// A cached count of the number of documents that are signed (i.e. have a non-null DateSigned)
        /// </summary>
        public int SignedDocumentCount { get; set; }
        #endregion
    }
}
