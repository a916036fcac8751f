/*
 * Reads visit notes for a user through one of two paths, chosen by the filter id. If a list filter
 * with that id exists, its criteria become a qualifier, sort order and capped fetch limit over the
 * visit filter view. Otherwise the named query LoadNotesByNoteFilter runs with the filter and user
 * ids. Both paths map their rows to note DTOs. Notification counts reuse the named query and
 * report zero, without opening a context, when no filter id is given.
 */
using AppService.Core.Models.Notes;
using AppService.Core.Models.Notifications;
using AppService.Core.Repositories;
using AppService.Core.Services.Users;
using FrameworkBO.Server.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Interfaces.HomeDashboard;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using AppService.Frameworks.Core.Extensions;
using cyviRix.Framework.Xml;

namespace AppService.DataAccessLayer.Notes
{
    public class NotesRepository : INotesRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IHdVisitNotesService _hdVisitNotesService;
        private readonly ICurrentUserContext _currentUserContext;

        private const int FETCH_LIMIT = 100;

        public NotesRepository(IAppServerDbContext dbContextProvider, IHdVisitNotesService hdVisitNotesService, ICurrentUserContext currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _hdVisitNotesService = hdVisitNotesService;
            _currentUserContext = currentUserContext;
        }

        public NotificationDto GetNotesNotification(Guid userId, Guid? notesFilterUid)
        {
            var notes = new NotificationDto { NotificationType = NotificationType.Note };

            if (!notesFilterUid.HasValue)
            {
                notes.Count = 0;
            }
            else
            {
                using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(NotesRepository)))
                {
                    // The count is the number of rows this query returns, so every matching note
                    // is loaded just to count them.
                    var viewVisitNotes = new ViewVisitNoteFactory(oc).FetchEntityList(
                        "LoadNotesByNoteFilter",
                         "@NoteFilterUid", notesFilterUid,
                         "@CurrentUserUid", userId
                        );
                    notes.Count = viewVisitNotes.Count;
                }
            }

            return notes;
        }


        /// <summary>
        /// A filter id counts as a visit-center filter when a ListFilter with that FilterUid
        /// exists. GetNotes uses this check to choose its path.
        /// </summary>
        public bool IsVisitCenterFilter(Guid filterUid)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(NotesRepository)))
            {
                return new ListFilterFactory(oc).FindFirst("FilterUid = {0}", filterUid) != null;
            }
        }

        public IEnumerable<NoteDto> GetNotesWithVisitCenterFilter(Guid userId, Guid notesFilterUid)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(NotesRepository)))
            {
                // An empty filter id returns an empty list before any query runs.
                if (notesFilterUid == Guid.Empty)
                {
                    return new List<NoteDto>();
                }

                var listFilter = new ListFilterFactory(oc).FindObject(notesFilterUid);
                if (listFilter == null)
                {
                    return new List<NoteDto>();
                }

                var limit = 0;
                var fetchSpec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewVisitFilter), true));

                // The filter's stored criteria build the qualifier for this user and report a row
                // limit through the out parameter. A value of zero or less leaves FetchLimit unset
                // below.
                var qualifier = listFilter.Criteria.GetDynamicQualiferForVisitFilter(userId, out limit);
                fetchSpec.Qualifier = qualifier.Qualifer;

                // Sort order comes from the filter's saved sort and column XML. When that yields
                // nothing usable, notes are sorted by VisitDate, newest first.
                var sortCriteriaProperties = GetPropertyComparer(listFilter.Sort, listFilter.Columns);
                if (sortCriteriaProperties == null)
                {
                    sortCriteriaProperties = new PropertyComparer[] { new PropertyComparer("VisitDate", SortDirection.Descending) };
                }
                fetchSpec.SortOrderings = sortCriteriaProperties;

                if (limit > 0)
                {
                    // The filter's limit is capped at 100, so a stored limit of 250 fetches 100
                    // rows, while 30 fetches 30.
                    limit = Math.Min(limit, 100);
                    fetchSpec.FetchLimit = limit;
                }

                // These span paths request the related visit, its co-sign, the patient and the
                // patient's person alongside each view row.
                fetchSpec.Spans = new string[] { "Visit", "Visit.VisitCoSign", "Visit.Patient", "Visit.Patient.Person" };

                return oc.GetObjects<ViewVisitFilter>(fetchSpec).MapType<NoteDto>().ToList();
            }
        }

        private static ViewVisitNote GetViewVisitNote(ObjectContext oc, Guid visitUid)
        {
            return oc.GetObjectFromTable<ViewVisitNote>(visitUid, ObjectContext.LoadRules.Preferred);
        }

        /// <summary>
        /// Turns the filter's sort XML into property comparers, one for each child of the root
        /// element that has a non-empty name attribute. Returns null when either string is empty,
        /// when the sort root has no children, or when no child has a name. The caller takes null
        /// as the signal to use its default ordering.
        /// </summary>
        private static PropertyComparer[] GetPropertyComparer(string sortCriteria, string sortColumns)
        {
            if (String.IsNullOrEmpty(sortCriteria) || String.IsNullOrEmpty(sortColumns))
            {
                return null;
            }

            var xmlDoc = new XmlDocument();
            // LoadXml throws on malformed XML, and that exception is not caught here.
            xmlDoc.LoadXml(sortCriteria);

            if (xmlDoc.FirstChild == null || xmlDoc.FirstChild.ChildNodes.Count == 0)
            {
                return null;
            }

            var colmnDoc = new XmlDocument();
            colmnDoc.LoadXml(sortColumns);
            XmlElement node = null;
            // Only the element name of the columns document's first node is kept, for use as the
            // tag in the XPath lookups below.
            var columnXmlName = colmnDoc.FirstChild == null ? null : colmnDoc.FirstChild.Name;

            var pc = new List<PropertyComparer>();

            foreach (XmlElement element in xmlDoc.FirstChild.ChildNodes)
            {
                var name = element.GetAttribute("name");
                if (name.IsEmpty())
                {
                    continue;
                }

                if (node != null)
                {
                    var temp = (XmlElement)node.SelectSingleNode("//" + columnXmlName + "[@name='" + name + "']");
                    if (temp == null)
                    {
                        var caption = element.GetAttribute("caption");
                        if (caption.IsNotEmpty())
                        {
                            temp = (XmlElement)node.SelectSingleNode("//" + columnXmlName + "[@caption='" + caption + "']");
                        }
                    }

                    if (temp != null)
                    {
                        name = temp.GetAttribute("name");
                    }
                }

                // True is passed as the fallback, so an element with no ascending attribute sorts
                // ascending, and ascending="false" sorts descending.
                pc.Add(new PropertyComparer(name, element.GetAttributeValue("ascending", true) ? SortDirection.Ascending : SortDirection.Descending));
            }

            if (pc.Count == 0)
            {
                return null;
            }

            return pc.ToArray();
        }

        /// <summary>
        /// The ListFilter check opens its own context before the chosen path opens another. The
        /// visit-center path returns directly from inside this method.
        /// </summary>
        public IEnumerable<NoteDto> GetNotes(Guid userId, Guid notesFilterUid)
        {
            var isVisitCenterFilter = IsVisitCenterFilter(notesFilterUid);
            if (isVisitCenterFilter)
            {
                return GetNotesWithVisitCenterFilter(userId, notesFilterUid);
            }

            using (var oc = _dbContextProvider.GetDefaultObjectContext(nameof(NotesRepository)))
            {
                // Load Note Filter
                var listNoteFilter = oc.GetObject<ListNoteFilter>(notesFilterUid);
                var viewVisitNotes = new ViewVisitNoteFactory(oc).FetchEntityList(
                    "LoadNotesByNoteFilter",
                     "@NoteFilterUid", notesFilterUid,
                     "@CurrentUserUid", userId
                    );

                // The named query's rows are mapped as returned, and no fetch limit or sort order
                // is set here.
                return viewVisitNotes.MapType<NoteDto>().ToList();
            }
        }
    }
}
