/*
 * A request for a paged search of customers in one enterprise on behalf of a user. Only the user
 * and enterprise IDs are required. The other criteria are nullable, so an unset value stays
 * distinct from zero or false.
 */
using System;

namespace Dralerex.ServiceContracts.ClusterService.Models.Enterprise
{
    public class CustomerSearchRequest
    {
        public CustomerSearchRequest()
        {
        }

        /// <summary>
        /// Omitted arguments default to null. For example, new CustomerSearchRequest(userId, 5)
        /// leaves text, paging, sort and licensing all null.
        /// </summary>
        public CustomerSearchRequest(Guid userId, int enterpriseCustomerId, string searchText = null, int? pageSize = null, int? pageNum = null, string sortBy = null, bool? sortDescending = null, bool? includeLicensing = null)
        {
            UserId = userId;
            EnterpriseCustomerId = enterpriseCustomerId;
            SearchText = searchText;
            PageSize = pageSize;
            PageNum = pageNum;
            SortBy = sortBy;
            SortDescending = sortDescending;
            IncludeLicensing = includeLicensing;
        }

        public Guid UserId { get; set; }

        public int EnterpriseCustomerId { get; set; }

        public string SearchText { get; set; }

        public int? PageSize { get; set; }

        public int? PageNum { get; set; }

        public string SortBy { get; set; }

        public bool? SortDescending { get; set; }

        public bool? IncludeLicensing { get; set; }
    }
}
