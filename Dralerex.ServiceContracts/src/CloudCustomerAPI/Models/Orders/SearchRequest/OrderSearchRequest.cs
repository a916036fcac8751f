using System;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using Dralerex.ServiceContracts.CloudCustomerAPI.Attributes;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Orders.SearchRequest
{
    /// <summary>
    /// Order query object.
    /// </summary>
    public class OrderSearchRequest: SortedSearchRequest
    {

        /// <summary>
        /// Sentinel identifier of ten zero characters, public so callers can compare against it.
        /// </summary>
        public static readonly string NullID = "0000000000"; // 10 zeroes

        // Constructor
        public OrderSearchRequest()
        {
            // Starts as an empty list, so callers can add statuses straight away without a null
            // check.
            LimitToStatuses = new List<String>();
            ShowOnlyInHouseOrders = false;
            // Cancelled orders are included by default; set false to leave them out.
            ShowCancelledOrders = true;
            ShowOnlyUnsignedDocuments = false;

			// No sort is applied unless the caller sets one.
			SortBy = null;
			SortOrder = null;

            // Defaults:
            PageSize = 25;
            // Zero-based start, so the default request returns the first 25 orders.
            StartIndex = 0;
        }

		/// <summary>
        /// Gets or sets the date each order in the result set must occur on/around
		/// </summary>
		public virtual DateTime? StartDate { get; set; }


		/// <summary>
		/// End date of the order date range to search on 
		/// </summary>
		public virtual DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets the  identifier of the provider to include in the results
        /// </summary>
        public string ProviderID { get; set; }

        /// <summary>
        /// Gets or sets the clinical staff Id to filter the results on
        /// </summary>
        public string ClinicalStaffID { get; set; }


		/// <summary>
        /// Gets or sets the unique identifier for the patient to limit the results to
		/// </summary>
		public string PatientID { get; set; }

        /// <summary>
        /// The partial or full description of the type of order to retrieve; use this when searching for orders that
        /// do not have an exact match on OrderType (when used to specify an order, it will search on the order code
        /// and order name).
        /// </summary>
        public string OrderDescription { get; set; }

		/// <summary>
		/// Gets or sets the order type to filter by
		/// </summary>
        public string OrderType { get; set; }

        /// <summary>
        /// Gets or sets the list of status codes to limit the results to
        /// </summary>
        public IList<string> LimitToStatuses { get; set; }

        /// <summary>
        /// Gets or sets the flag for Past Due filter, to get different dates for past due comparisons
        /// </summary>
        /// <value>The order overdue filter description.</value>
		public string OrderOverdueFilter { get; set; }

        /// <summary>
        /// Gets or sets whether to limit results to any action taken on the order, such as outpatient collection, or collection results
        /// </summary>
		public string OrderAction { get; set; }

        /// <summary>
        /// Only show In House orders
        /// </summary>
        /// <value><c>true</c> if only in house orders should be fetched; otherwise, <c>false</c>.</value>
        public bool ShowOnlyInHouseOrders { get; set; }

        /// <summary>
        /// Show Cancel Status Orders
        /// </summary>
        /// <value><c>true</c> or <c>false</c>. Default is <c>true</c> </value>
        public bool ShowCancelledOrders { get; set; }

        /// <summary>
        /// Filter orders to only those with at least one unsigned document
        /// </summary>
        public bool ShowOnlyUnsignedDocuments { get; set; }
    }
}
