/*
 * Data shapes for a home dashboard waiting list. A get request names the list, says whether
 * inactive entries are wanted and gives the sort orderings. The list carries its patient entries,
 * and a delete response returns the ids of the entry that was removed.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Models.HomeDashboard.Sorting;

namespace AppService.Core.Models.HomeDashboard.WaitingList
{
    public partial class WaitingListDetailDeleteResponseDto
    {
        public Guid WaitingListDetailId { get; set; }
        /// <summary>
        /// Nullable, so a delete response can carry the detail id without a list id.
        /// </summary>
        public Guid? WaitingListId { get; set; }
    }

    public partial class WaitingListDto
    {
        public Guid WaitingListId { get; set; }
        public string Name { get; set; }
        public List<WaitingListDetailDto> Details { get; set; }
    }

    /// <summary>One patient waiting on the list (a row of ViewFindWaitingListDetail).</summary>
    public partial class WaitingListDetailDto
    {
        public Guid WaitingListDetailId { get; set; }
        public Guid RelWaitingListWaitingListDetailId { get; set; }
        public Guid PatientId { get; set; }
        public string PatientName { get; set; }
        public string MedicalRecordNumber { get; set; }
        public DateTime? Birthdate { get; set; }
        public string PhoneNumber { get; set; }
        public DateTime? StartDateTime { get; set; }
        public DateTime? EndDateTime { get; set; }
        public string AppointmentType { get; set; }
        public string ApptTypeColor { get; set; }
        public string PriorityDescription { get; set; }
        /// <summary>
        /// Nullable and separate from PriorityDescription, so an entry may have the text, the
        /// number, both or neither.
        /// </summary>
        public int? Priority { get; set; }
        public string Color { get; set; }
        public Guid ProviderId { get; set; }
        public string ProviderName { get; set; }
        public string ServiceSiteName { get; set; }
        public string Notes { get; set; }
        public DateTime? ExpiredOn { get; set; }
        /// <summary>
        /// Non-nullable like ProviderId, so an entry with no appointment carries Guid.Empty.
        /// </summary>
        public Guid AppointmentId { get; set; }
        public bool Inactive { get; set; }
    }

    public partial class WaitingListGetRequest
    {
        /// <summary>
        /// False unless the caller sets it.
        /// </summary>
        public bool IncludeInactive { get; set; }
        /// <summary>
        /// The property itself can be null; Orderings defaults to an empty list only once an
        /// HdSortOrderings object exists.
        /// </summary>
        public HdSortOrderings SortOrderings { get; set; }
        public Guid WaitingListId { get; set; }
    }
}
