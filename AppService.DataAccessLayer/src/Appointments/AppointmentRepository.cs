/*
 * Reads appointment data and changes appointment statuses, turning view and entity rows into
 * appointment, status, notification and patient search DTOs. Every public method opens its own
 * object context from the injected provider inside a using block, so no entity state is kept
 * between calls. Reads filter with a DynamicQualifier or a formatted Qualifier on the
 * ViewAppointment map, or call a stored procedure by name, then map the rows with Map or MapType.
 * Most list reads are capped by AppointmentFetchLimit. The patient search relies on the current
 * user context and fills in patient names for group appointments through a private helper.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using AppService.Core.Models.Lists;
using System.Linq;
using AppService.Core.Models.Notifications;
using AppService.Core.Models.Patients;
using AppService.Core.Services.Users;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Repositories;
using AppService.Core.Models.Appointments;
using AppService.Core.Models.Users;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Validation;
using System.Collections.ObjectModel;
using cyviRix.Framework.Interfaces;
using System.Text;
using cyviRix.Framework.Util;

using Neo.Extensions;
using Neo.Core;

namespace AppService.DataAccessLayer.Appointments
{
    /// <summary>
    /// Appointment Repository
    /// </summary>
    public class AppointmentRepository : AppointmentRepositoryBase, IAppointmentRepository
    {
        /// <summary>
        /// Source of a fresh object context for each call; every method disposes the context it
        /// opens, so entities never outlive a single call.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Supplies the signed-in user's id and PRM flag, which are used only by the facility
        /// portal patient search.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;
        private const int AppointmentFetchLimit = 100;

        /// <summary>
        /// Appointment repository constructor
        /// </summary>
        /// <param name="dbContextProvider"></param>
        /// <param name="currentUserContext"></param>
        public AppointmentRepository(IAppServerDbContext dbContextProvider, ICurrentUserContext currentUserContext)
        {
            _dbContextProvider =  dbContextProvider;
            _currentUserContext = currentUserContext;
        }

        /// <summary>
        /// Get the Appointment with given Id.
        /// </summary>
        /// <param name="id">appointment Id</param>
        /// <returns>Appointment</returns>
        public AppointmentDto Get(Guid id)
        {
            AppService.Core.Models.Appointments.AppointmentDto modelAppointment = null;
            using (var objectContext = this._dbContextProvider.GetDefaultObjectContext("AppointmentRepo"))
            {
                // Only active rows match, and FetchLimit 1 asks for a single row, so an unknown or
                // inactive id leaves modelAppointment null and the caller gets null.
                var qual = Qualifier.Format("Inactive = 0 and AppointmentUid = {0} ", id);
                var spec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewAppointment), true))
                {
                    Qualifier = qual,
                    FetchLimit = 1
                };
                var result = (ViewAppointment)objectContext.GetObject(spec, GetObjectsRules.Default);
                if (result != null)
                {
                    modelAppointment = result.Map<AppService.Core.Models.Appointments.AppointmentDto>();
                }

            }
            return modelAppointment;
        }

        /// <summary>
        /// Get the appointment list for the given calendar Id.
        /// </summary>
        /// <param name="id">calendar Id</param>
        /// <param name="startDate">start date</param>
        /// <param name="endDate">end date</param>
        /// <returns>list of Appointments</returns>
        public IList<AppService.Core.Models.Appointments.AppointmentDto> GetAppointmentsByCalendarId(Guid id, DateTime? startDate, DateTime? endDate)
        {
            var modelAppointments = new List<AppService.Core.Models.Appointments.AppointmentDto>();
            using (var objectContext = this._dbContextProvider.GetDefaultObjectContext("AppointmentRepo"))
            {
                var qualifier = new DynamicQualifier();
                qualifier.AppendCondition("Inactive", false);
                qualifier.AppendCondition("CalendarUid", id);
                // Rows whose status has ShowOnDesktop false never reach the caller.
                qualifier.AppendCondition("AppointmentStatus.ShowOnDesktop", true);// filter out hidden statuses
                // Each date bound is optional: the start is inclusive and the end is exclusive,
                // and both test StartDateTime. Passing both nulls returns up to 100 active
                // appointments for the calendar.
                if (startDate.HasValue)
                    qualifier.AppendCondition("StartDateTime", DynamicQualifier.ComparisonType.GreaterThanOrEqual, startDate);
                if (endDate.HasValue)
                    qualifier.AppendCondition("StartDateTime", DynamicQualifier.ComparisonType.LessThan, endDate);

                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewAppointment), true))
                {
                    Qualifier = qualifier.Qualifer,
                    FetchLimit = AppointmentFetchLimit,
                    SortOrderings = new[] { new PropertyComparer("StartDateTime", SortDirection.Ascending) }
                };

                // Rows come back sorted by start time, and only the first AppointmentFetchLimit
                // (100) of them are mapped.
                modelAppointments = objectContext.GetObjects(fetchSpecification).MapType<AppService.Core.Models.Appointments.AppointmentDto>().ToList();
            }
            return modelAppointments;
        }

        /// <summary>
        /// Get the appointment list for the given calendar Id.
        /// </summary>
        /// <param name="id">calendar Id</param>
        /// <param name="date">date</param>
        /// <param name="offsetMinutes">offsetMinutes</param>
        /// <returns>list of Appointments</returns>
        public IList<AppService.Core.Models.Appointments.AppointmentDto> GetAppointmentsByCalendarId(Guid id, DateTime date, int offsetMinutes)
        {
            // Delegates to the private stored-procedure query with discharged appointments
            // included.
            return this.GetAppointmentsByCalendarId(id, date, offsetMinutes, true);
        }
        /// <summary>
        /// API for Mobile AppointmentList
        /// </summary>
        /// <param name="calendaruids"></param>
        /// <returns></returns>
        public IEnumerable<AppService.Core.Models.Appointments.AppointmentDto> GetAppointmentsCombinedCalendarIds(IEnumerable<Guid> calendaruids)
        {
            // With no range given, the window runs from 1 January 1800 to DateTime.MaxValue, so in
            // practice every active appointment qualifies, still capped at 100 and sorted
            // ascending.
            return GetAppointmentsCombinedCalendarIds(calendaruids, new DateTime(1800, 1, 1), DateTime.MaxValue, false);
        }
        /// <summary>
        /// API for Mobile AppointmentList
        /// </summary>
        /// <param name="calendaruids"></param>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="isDescending"></param>
        /// <returns></returns>
        public IEnumerable<AppService.Core.Models.Appointments.AppointmentDto> GetAppointmentsCombinedCalendarIds(IEnumerable<Guid> calendaruids, DateTime startDate, DateTime endDate,
            bool isDescending)
        {
            // Both bounds are sent to the qualifier as invariant-culture strings, not as DateTime
            // values, so the date format does not depend on the server's culture.
            var startDateString = startDate.ToString(CultureInfo.InvariantCulture);
            var endDateString = endDate.ToString(CultureInfo.InvariantCulture);
            using (var objectContext = this._dbContextProvider.GetDefaultObjectContext("AppointmentRepo"))
            {
                var qualifier = new DynamicQualifier();
                qualifier.AppendCondition("Inactive", 0);
                qualifier.AppendCondition("StartDateTime", DynamicQualifier.ComparisonType.GreaterThanOrEqual, startDateString);
                qualifier.AppendCondition("StartDateTime", DynamicQualifier.ComparisonType.LessThan, endDateString);
                // The calendar ids become an IN condition, so the enumerable is read once into an
                // array.
                qualifier.AppendInCondition("CalendarUid", calendaruids.ToArray());

                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewAppointment), true))
                {
                    Qualifier = qualifier.Qualifer,
                    FetchLimit = AppointmentFetchLimit,
                    SortOrderings = new[] { new PropertyComparer("StartDateTime", SortDirection.Ascending) }
                };

                // The descending flag only swaps the sort. Because FetchLimit stays at 100,
                // descending returns the latest 100 appointments in the window, and ascending
                // returns the earliest 100.
                if (isDescending)
                {
                    fetchSpecification.SortOrderings = new[] { new PropertyComparer("StartDateTime", SortDirection.Descending) };
                }

                return objectContext.GetObjects(fetchSpecification).MapType<AppointmentDto>().ToList();
            }
        }

        /// <summary>
        /// Builds an appointment notification whose Count is the number of appointments for one
        /// calendar on the search date. It is always low priority. Because the underlying query is
        /// capped at 100, the count never exceeds 100.
        /// </summary>
        public NotificationDto GetAppointmentNotification(Guid calendarUid, bool hideDischarged, DateTime searchDate, int offsetMinutes)
        {
            var notifs = new NotificationDto
                         {
                             NotificationType = NotificationType.Appointment,
                             HighPriorityItem = false
                         };

            // When hideDischarged is true, discharged appointments are dropped by status Name
            // inside the query. The count below also checks the status Description, so an
            // appointment is counted only if neither text is "discharged".
            var appointments = GetAppointmentsByCalendarId(calendarUid, searchDate, offsetMinutes, !hideDischarged);

            // When hideDischarged is false, every fetched appointment counts. When it is true,
            // only those whose status Description, lowercased, differs from "discharged" count.
            int count = appointments.Count(appointment =>
                (hideDischarged && appointment.AppointmentStatus.Description.ToLower() != "discharged")
                || !hideDischarged);

            notifs.Count = count;
            return notifs;
        }
        /// <summary>
        /// Get the appointment list for the given calendar Id.
        /// </summary>
        /// <param name="includeDischarged">Include discharged appointments</param>
        /// <returns>list of Appointments</returns>
        private IList<AppService.Core.Models.Appointments.AppointmentDto> GetAppointmentsByCalendarId(Guid id, DateTime date, int offsetMinutes, bool includeDischarged)
        {

            // The same date is passed as both @startDate and @endDate, so the stored procedure
            // decides which span of time that one date covers.
            var searchDate = date;
            var endDate = date;

            var appointmentDtos = new List<AppService.Core.Models.Appointments.AppointmentDto>();
            using (var objectContext = this._dbContextProvider.GetDefaultObjectContext("AppointmentRepo"))
            {
                // The client offset is sent twice in one string, so an offset of -300 minutes
                // yields "&-300,-300".
                var timeZoneParams = $"&{offsetMinutes},{offsetMinutes}";
                // The procedure returns all matching rows. The discharged filter and the
                // start-time ordering run in memory on those results, and Take then keeps the
                // first 100 of the sorted list.
                var neoAppointments = from ViewAppointment appointment in
                                          objectContext.GetObjects("LoadAppointments",
                                              new object[] {
                                                        "@startDate", searchDate,
                                                        "@endDate", endDate,
                                                        "@calendarUids", id.ToString(),
                                                        "@schedulerRequest", 0, //should always be false
                                                        "@clientTimezone", timeZoneParams
                                                            })
                                      where includeDischarged || appointment.AppointmentStatus.Name.ToLower() != "discharged"
                                      orderby
                                        appointment.StartDateTime
                                      select appointment;
                appointmentDtos = neoAppointments.Take(AppointmentFetchLimit).MapType<AppService.Core.Models.Appointments.AppointmentDto>().ToList();
            }
            return appointmentDtos;
        }

        /// <summary>
        /// Get list of appointments that match appointment search date
        /// </summary>
        /// <param name="searchDto">Appointment SearchDto</param>
        /// <returns>list of Appointments</returns>
        public Paginable GetAppointmentPage(AppointmentSearchDto searchDto)
        {
            Paginable appointmentPagination;
            using (var objectContext = this._dbContextProvider.GetDefaultObjectContext("AppointmentRepo"))
            {
                var qualifier = new DynamicQualifier();
                // Each search field is applied only when it is set, so an empty search DTO matches
                // every row in the view, with no Inactive filter.
                if (searchDto.PatientId != null)
                    qualifier.AppendCondition("PatientUid", searchDto.PatientId);

                if (searchDto.ProviderId != null)
                    qualifier.AppendCondition("ProviderUid", searchDto.ProviderId);

                // Start and end both test StartDateTime. The start is inclusive and the end is
                // exclusive, and each value is converted with ToString under the current culture.
                if (searchDto.StartDateTime != null)
                    qualifier.AppendCondition("StartDateTime",DynamicQualifier.ComparisonType.GreaterThanOrEqual, searchDto.StartDateTime.ToString());

                if (searchDto.EndDateTime != null)
                    qualifier.AppendCondition("StartDateTime", DynamicQualifier.ComparisonType.LessThan, searchDto.EndDateTime.ToString());

                // This spec has no FetchLimit. All matching rows are loaded, and paging happens in
                // memory below.
                var fetchSpec = new FetchSpecification<ViewAppointment>(objectContext)
                {
                    Qualifier = qualifier.Qualifer,
                    SortOrderings = new[] { new PropertyComparer("StartDateTime", SortDirection.Ascending) }
                };

                // A null flag and false both keep the ascending order; only an explicit true sorts
                // descending.
                if (searchDto.sortDescending != null)
                {

                    if ((bool)searchDto.sortDescending)
                        fetchSpec.SortOrderings = new[] { new PropertyComparer("StartDateTime", SortDirection.Descending) };
                }
                var viewAppointments =  fetchSpec.GetObjects();

                // With no rows, an empty Paginable with no Meta or Data is returned.
                if (viewAppointments == null|| viewAppointments.Count == 0)
                {
                    appointmentPagination = new Paginable();
                }
                else
                {
                    // Total reports every matching row, not just the rows on the requested page.
                    int totalRows = viewAppointments.Count;
                    // A missing page defaults to 1 and a missing page size defaults to 100.
                    int currentPage = (searchDto.CurrentPage != null) ? (int)searchDto.CurrentPage : 1;
                    int rowsPerPage = (searchDto.PerPage != null) ? (int)searchDto.PerPage : AppointmentFetchLimit;
                    var appointmentDtos = new Collection<IPaginable>();
                    // The loop covers the zero-based indexes of the requested page. For example,
                    // page 3 with 10 per page runs i from 20 to 29. With 25 rows, it stops at i =
                    // 25 and returns five items.
                    for (int i = currentPage * rowsPerPage - rowsPerPage; i < currentPage * rowsPerPage; i++)
                    {
                        // The loop also stops at the first null row, so rows after a null are not
                        // returned.
                        if (i >= totalRows || viewAppointments[i] == null)
                            break;
                        var result = viewAppointments[i].Map<AppService.Core.Models.Appointments.AppointmentDto>();


                        appointmentDtos.Add(result);
                    }


                    appointmentPagination = new Paginable
                    {
                        Meta = new PageMeta
                        {
                            Total = totalRows,
                            CurrentPage = currentPage,
                            PerPage = rowsPerPage
                        },
                        Data = appointmentDtos
                    };

                }


            }
            return appointmentPagination;
        }

        /// <summary>
        /// Returns up to 100 status id and name pairs whose Name matches the given text with a LIKE
        /// condition.
        /// </summary>
        public IEnumerable<KeyValuePair<Guid, string>> GetAppointmentStatus(string name)
        {
            using (var objectContext = this._dbContextProvider.GetDefaultObjectContext("AppointmentRepo"))
            {
                var qual = new DynamicQualifier();
                qual.AppendConditionLike("Name", name);

                var spec = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListAppointmentStatus), true))
                {
                    Qualifier = qual.Qualifer,
                    FetchLimit = AppointmentFetchLimit
                };

                return objectContext
                    .GetObjects<ListAppointmentStatus>(spec)
                    .Select(x => new KeyValuePair<Guid, string>(x.AppointmentStatusUid, x.Name))
                    .ToList();
            }
        }

        public CommandResult<AppointmentStatusDto> UpdateAppointmentStatus(AppointmentStatusUpdateDto updateDto)
        {
            using (var objectContext = this._dbContextProvider.GetDefaultObjectContext("AppointmentRepo"))
            {
                // Tags the changes saved on this context with an audit description.
                objectContext.AuditDescription($"Update AppointmentStatus");

                // The appointment is checked first, so a call where both ids are bad reports only
                // "Invalid AppointmentId.". Nothing is saved on either failure.
                var appointment = new AppointmentFactory(objectContext).FindObject(updateDto.appointmentId);
                if (appointment == null) return CommandResult.Failure<AppointmentStatusDto>("Invalid AppointmentId.");

                var appointmentStatus = new ListAppointmentStatusFactory(objectContext).FindObject(updateDto.appointmentStatusId);
                if (appointmentStatus == null) return CommandResult.Failure<AppointmentStatusDto>("Invalid AppointmentStatusId.");

                appointment.AppointmentStatus = appointmentStatus;
                // An empty Guid or DateTime.MinValue leaves the stored LastModified values as they
                // are, so callers can omit them.
                if (updateDto.lastModifiedByUid != Guid.Empty)
                    appointment.LastModifiedByUid = updateDto.lastModifiedByUid;
                if (updateDto.lastModifiedDate > DateTime.MinValue)
                    appointment.LastModifiedDate = updateDto.lastModifiedDate;

                // The status change and any audit fields are written in one SaveChanges on this
                // context.
                objectContext.SaveChanges();

                // The returned DTO describes the newly assigned status, not the appointment.
                return CommandResult.Success(new AppointmentStatusDto()
                {
                    Id = appointmentStatus.AppointmentStatusUid,
                    Description = appointmentStatus.Name,
                    ExternalId = appointmentStatus.ExternalID,
                    Color = appointmentStatus.Color.ToString(),
                    DisplayOrder = appointmentStatus.DisplayOrder
                });
            }
        }

        public CommandResult<List<PatientAppointmentSearchResultDto>> GetAppointmentsForPatient(FacilityPortalPatientAppointmentSearchDto dto)
        {
            using (var objectContext = this._dbContextProvider.GetDefaultObjectContext("AppointmentRepository")
                .AuditDescription("Get Appointments for Patient"))
            {
                var currentUserContext = _currentUserContext.CurrentUser;
                var prmUser = currentUserContext.IsPRMUser;
                DateTime? startDate = null;
                DateTime? endDate = null;

                // When TimespanId is null, both dates stay null and are passed to the procedure as
                // null NeoDate values.
                if (dto.TimespanId != null)
                {
                    //Either custom date, or date from the ListTimespan
                    if (dto.TimespanId == SystemGuid.ListTimespanCustomDates)
                    {
                        startDate = dto.StartDate;
                        endDate = dto.EndDate;
                    }
                    else
                    {
                        // A timespan id that is missing, or has no DataXml, also leaves both dates
                        // null.
                        var listTimespan = objectContext.GetObjectFromTable<ListTimespan>(dto.TimespanId);
                        if (listTimespan != null && listTimespan.DataXml != null )
                        {
                            var timespanCalculator = new TimespanCalculator(listTimespan.DataXml);
                            // For a timespan whose name contains "Next" in any case,
                            // DataXmlInclude is set before StartDate and EndDate are read, so it
                            // changes how the calculator derives them.
                            if (listTimespan.Name.IndexOf("Next", StringComparison.OrdinalIgnoreCase) >= 0)
                            {
                                timespanCalculator.DataXmlInclude = true;
                            }
                            startDate = timespanCalculator.StartDate;
                            endDate = timespanCalculator.EndDate;
                        }
                    }

                }

                // Program ids are sent as one comma-separated string, or as null when the list is
                // null or empty.
                var programIds = dto.ProgramIds == null || !dto.ProgramIds.Any()
                    ? null
                    : string.Join(",", dto.ProgramIds);
                var appointmentCount = AppointmentFetchLimit;
                // The return value of this procedure call is not used.
                objectContext.GetObjects("LoadFacilityPortalAppointmentsSearch",
                    new object[]{
                        "@currentUserUid", currentUserContext.UserId,
                        "@prmUser", prmUser,
                        "@firstName", dto.FirstName,
                        "@lastName", dto.LastName,
                        "@dob", new NeoDate(dto.DateOfBirth),
                        "@serviceSite", dto.ServiceSiteId,
                        "@patientPrograms", programIds,
                        "@toDate", new NeoDate(endDate),
                        "@fromDate", new NeoDate(startDate),
                        "@appointmentCount", appointmentCount
                    });

                // The appointments are read back with GetLocalObjects from the objects now held in
                // this context, not by a new query.
                var appointments = objectContext.GetLocalObjects(new FetchSpecification<Appointment>());

                if (appointments.Any())
                {
                    var searchResult = appointments.Select(x => x.Map<PatientAppointmentSearchResultDto>()).ToList() ;
                    // Only rows whose AppointmentType equals "Group", ignoring case, get their
                    // PatientName replaced with the joined names of the patients in that group.
                    var groupAppointments = searchResult.Where(x => string.Equals(x.AppointmentType, "Group", StringComparison.OrdinalIgnoreCase)).ToList();
                    foreach (var groupAppointment in groupAppointments)
                    {
                        // This runs one query per group appointment, reusing the same context.
                        groupAppointment.PatientName = GetPatientNamesForGroupAppointment(objectContext, groupAppointment.AppointmentId, ";");
                    }
                    return CommandResult.Success(searchResult);
                }
                // An empty result is returned as a bare list, and C# converts it to the declared
                // CommandResult type.
                return new List<PatientAppointmentSearchResultDto>();
            }
        }

        /// <summary>
        /// Joins the names of the patients in a group appointment into one string, ordered by last
        /// name and then first name. Patients whose appointment status is canceled are skipped. A
        /// null context or an empty id returns "" without querying.
        /// </summary>
        private string GetPatientNamesForGroupAppointment(ObjectContext objectContext, Guid appointmentUid, string delimiter)
        {
            if (objectContext == null || appointmentUid == Guid.Empty) return "";

            var groupApptPatientFactory = new RelGroupAppointmentPatientFactory(objectContext);
            var fetchSpec = new FetchSpecification();
            fetchSpec.SortOrderings = new[] { new PropertyComparer("Patient.Person.LastName"), new PropertyComparer("Patient.Person.FirstName") };
            var qualifier = new DynamicQualifier();
            qualifier.AppendCondition("AppointmentUid", appointmentUid);
            qualifier.AppendCondition("AppointmentStatus.IsCanceledStatus", false);
            fetchSpec.Qualifier = qualifier.Qualifer;
            var groupApptPatients = groupApptPatientFactory.Find(fetchSpec);
            var patientNames = "";
            if (groupApptPatients.Any())
            {
                // A null delimiter falls back to ";". That fallback is only needed here, because
                // the delimiter is used only when at least one patient exists.
                if (delimiter == null) delimiter = ";";

                //Populating each patient name here
                var patientName = new StringBuilder();
                foreach(var groupApptPatient in groupApptPatients)
                {
                    // Each name is trimmed and followed by the delimiter and a space. For example,
                    // two patients give "Ann Lee; Bo Kim; ".
                    patientName.Append(groupApptPatient.Patient.Person.FullName.Trim() + delimiter + " ");
                }

                patientNames = patientName.ToString();
                // Cutting at the last delimiter removes the trailing "; ", so the example becomes
                // "Ann Lee; Bo Kim". If the delimiter text also appears inside a name, the cut
                // still happens at its last occurrence.
                var lastIndexOf = patientNames.LastIndexOf(delimiter);

                // The cut is skipped when the last delimiter is at index 0, which can happen only
                // when the delimiter text is found at the very start of the string.
                if (lastIndexOf > 0)
                {
                    patientNames = patientNames.Substring(0,lastIndexOf);
                }
            }

            return patientNames;
            
        }
    }
}
