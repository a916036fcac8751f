/*
 * Reads the entries of one waiting list from ViewFindWaitingListDetail and maps them to DTOs.
 * Inactive entries are dropped unless the request includes them. Entries are sorted by the
 * requested orderings, or else by HdSortService's waiting list sort items. Deleting an entry
 * removes its list link rows and then the entry, and both are saved in one SaveChanges call. Both
 * methods run synchronously and return completed tasks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.HomeDashboard.Sorting;
using AppService.Core.Models.HomeDashboard.WaitingList;
using AppService.Frameworks.Validation;
using cyviRix.FrameworkBO.HomeDashboard.Sorting;
using cyviRix.FrameworkBO.Interfaces.HomeDashboard.WaitingList;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.HomeDashboard.WaitingList
{
    /// <summary>
    /// The waiting list tile: the patients on a waiting list (ViewFindWaitingListDetail, as the desktop's waiting list
    /// lists them), active ones only unless asked, in the order asked or else the waiting list's sort items; an entry
    /// taken off the list is deleted with its list links, as the desktop deletes it.
    /// </summary>
    public class HdWaitingListService : IHdWaitingListService
    {
        public Task<CommandResult<WaitingListDto>> GetWaitingListAsync(ObjectContext objectContext, WaitingListGetRequest waitingListGetRequest)
        {
            // An unknown list id stops here with a failure; the list's entries are never read.
            var waitingList = new WaitingListFactory(objectContext).FindObject(waitingListGetRequest.WaitingListId);
            if (waitingList == null)
                return Task.FromResult(CommandResult.Failure<WaitingListDto>("The waiting list does not exist."));

            // The Where is deferred LINQ, so the inactive filter runs only when Sort's result is
            // enumerated in the DTO mapping below.
            IEnumerable<ViewFindWaitingListDetail> details = new ViewFindWaitingListDetailFactory(objectContext)
                .Find("WaitingListUid = {0}", waitingList.WaitingListUid).Cast<ViewFindWaitingListDetail>()
                .Where(detail => waitingListGetRequest.IncludeInactive || !detail.Inactive);

            // A null SortOrderings and an empty list are treated alike. For example, a request
            // with no orderings becomes one ascending ordering per active DesktopWaitingListSort
            // row, in DisplayOrder, on that row's Val column.
            var orderings = waitingListGetRequest.SortOrderings?.Orderings;
            if (orderings == null || orderings.Count == 0)
                orderings = HdSortService.GetSortItems(objectContext, HdSortTypes.WaitingList).Select(item => new HdSortOrdering { Column = item.Column }).ToList();
            // Every ordering column must be a column of the view's entity map. The first column
            // that is not fails the whole request, so Sort reads only mapped columns from each
            // row.
            var columns = ObjectContext.EntityMapFactory.GetMap(typeof(ViewFindWaitingListDetail)).Columns;
            var unknown = orderings.FirstOrDefault(ordering => !columns.Contains(ordering.Column));
            if (unknown != null)
                return Task.FromResult(CommandResult.Failure<WaitingListDto>($"The waiting list can't be sorted by '{unknown.Column}'."));

            // ToList here runs the query, the filter and the sort, and then fixes the mapped
            // entries.
            return Task.FromResult(CommandResult.Success(new WaitingListDto
            {
                WaitingListId = waitingList.WaitingListUid,
                Name = waitingList.Name,
                Details = Sort(details, orderings).Select(ToDto).ToList()
            }));
        }

        public Task<CommandResult<WaitingListDetailDeleteResponseDto>> DeleteWaitingListDetailAsync(ObjectContext objectContext, Guid waitingListDetailId)
        {
            var detail = new WaitingListDetailFactory(objectContext).FindObject(waitingListDetailId);
            if (detail == null)
                return Task.FromResult(CommandResult.Failure<WaitingListDetailDeleteResponseDto>("The waiting list entry does not exist."));

            // The links are collected before anything is deleted, so the response can still name
            // the list the entry belonged to.
            var links = new RelWaitingListWaitingListDetailFactory(objectContext).Find("WaitingListDetailUid = {0}", waitingListDetailId)
                .Cast<RelWaitingListWaitingListDetail>().ToList();
            // The cast to Guid? makes FirstOrDefault give null rather than Guid.Empty when the
            // entry has no link rows. With several links, the first one found is reported.
            var response = new WaitingListDetailDeleteResponseDto
            {
                WaitingListDetailId = waitingListDetailId,
                WaitingListId = links.Select(link => (Guid?)link.WaitingListUid).FirstOrDefault()
            };
            // Link rows are deleted before the entry they point to, and nothing is stored until
            // the single SaveChanges call below.
            foreach (var link in links)
                link.Delete();
            detail.Delete();
            objectContext.SaveChanges();
            return Task.FromResult(CommandResult.Success(response));
        }

        /// <summary>By each column in turn; an entry without a value (no priority, no time) comes after those with one.</summary>
        private static IEnumerable<ViewFindWaitingListDetail> Sort(IEnumerable<ViewFindWaitingListDetail> details, IList<HdSortOrdering> orderings)
        {
            // Stays null until the first ordering; OrderBy starts the chain and each later column
            // is added with ThenBy, so earlier columns take precedence.
            IOrderedEnumerable<ViewFindWaitingListDetail> sorted = null;
            foreach (var ordering in orderings)
            {
                string column = ordering.Column;
                // The null key is always sorted ascending (false before true), so entries without
                // a value come last whichever direction the column takes.
                Func<ViewFindWaitingListDetail, bool> hasNoValue = detail => detail.Row[column] == DBNull.Value;
                // DBNull becomes null so that Comparer<object>.Default can compare the values
                // through IComparable. Example: sorting Priority descending over 1, null and 3
                // gives the keys (false,3), (false,1), (true,null), which yields 3, 1, then the
                // empty one.
                Func<ViewFindWaitingListDetail, object> value = detail => detail.Row[column] == DBNull.Value ? null : detail.Row[column];
                sorted = sorted == null ? details.OrderBy(hasNoValue) : sorted.ThenBy(hasNoValue);
                sorted = ordering.Descending ? sorted.ThenByDescending(value, Comparer<object>.Default) : sorted.ThenBy(value, Comparer<object>.Default);
            }
            // With no orderings at all (no sort items defined), entries keep the order the query
            // returned them in.
            return sorted ?? details;
        }

        /// <summary>
        /// Nullable columns come through the ...Null properties, so a missing start time or
        /// priority reaches the DTO as null.
        /// </summary>
        private static WaitingListDetailDto ToDto(ViewFindWaitingListDetail detail)
        {
            return new WaitingListDetailDto
            {
                WaitingListDetailId = detail.WaitingListDetailUid,
                RelWaitingListWaitingListDetailId = detail.RelWaitingListWaitingListDetailUid,
                PatientId = detail.PatientUid,
                PatientName = detail.PatientName,
                MedicalRecordNumber = detail.MedicalRecordNumber,
                Birthdate = detail.Birthdate,
                PhoneNumber = detail.PhoneNumber,
                StartDateTime = detail.StartDateTimeNull,
                EndDateTime = detail.EndDateTimeNull,
                AppointmentType = detail.AppointmentType,
                ApptTypeColor = detail.ApptTypeColor,
                PriorityDescription = detail.PriorityDescription,
                Priority = detail.PriorityNull,
                Color = detail.Color,
                ProviderId = detail.ProviderUid,
                ProviderName = detail.ProviderName,
                ServiceSiteName = detail.ServiceSiteName,
                Notes = detail.Notes,
                ExpiredOn = detail.ExpiredOn,
                AppointmentId = detail.AppointmentUid,
                Inactive = detail.Inactive
            };
        }
    }
}
