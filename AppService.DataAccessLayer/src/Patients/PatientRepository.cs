/*
 * Reads and writes patient data for the application service, mostly by opening a short-lived
 * object context from the injected database context, building a qualifier and fetch specification,
 * fetching entity or view objects and mapping them to DTOs before the context is disposed at the
 * end of each using block. The same pattern serves patient searches, chart sections such as
 * allergies, problems, visits, appointments and remarks, portal documents, lab results, PDF
 * rendering, pharmacy edits and the patient story. Some work is handed to injected collaborators:
 * patient creation to the entity service, medications and accounts to the entity repository, photo
 * updates to the person service, attachment details to the attachment repository and PDF rendering
 * to the report printer service. Instance state is limited to readonly dependencies set in the
 * constructor, plus two public static settings that the labs notification passes to the lab result
 * query.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using AppService.Core.Models.Attachments;
using AppService.Core.Models.FacilityPortal;
using AppService.Core.Models.HomeDashboard;
using AppService.Core.Models.IntegrationPartners;
using AppService.Core.Models.Notifications;
using AppService.Core.Models.PatientPortal;
using AppService.Core.Models.Patients.PatientInformation;
using AppService.Core.Repositories.FacilityPortal;
using AppService.Core.Repositories.PatientPortal;
using AppService.DomainLayer.Patients.Entities;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.Core.Mappers;
using Dapper;
using FrameworkBO.Util.PatientPortal;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util.PrintSet;
using cyviRix.Prm.BusinessObject;
using AppService.Core.Models.FND.PatientStory;
using AppService.DataAccessLayer.Attachments;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.Patients
{
    using System;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using System.Linq;

    using Frameworks.Validation;
    using cyviRix.Prm.BusinessObject;

    using AppService.Core.Models.Billing;
    using AppService.Core.Models.Common;
    using AppService.Core.Models.Lists;
    using AppService.Core.Models.PatientPortal;
    using AppService.Core.Models.Patients;
    using AppService.Core.Models.Patients.Commands;
    using AppService.Core.Models.Patients.Results;
    using AppService.Core.Models.Widgets.V1;
    using AppService.Core.Repositories;
    using AppService.Core.Services.DocumentGeneration;
    using AppService.Core.Services.Users;
    using AppService.DataAccessLayer.Patients.Mappers;
    using AppService.DomainLayer.Patients.Interfaces;

    using FrameworkBO.Server;

    using Neo.Core;
    using Neo.Core.Qualifiers;
    using Neo.Core.Util;
    using Neo.Extensions;

    using Patient = cyviRix.Prm.BusinessObject.Patient;
    using PatientPharmacy = cyviRix.Prm.BusinessObject.PatientPharmacy;

    /// <summary>
    /// Every instance field is readonly and set once in the constructor, so calls share no mutable
    /// state. Each method opens and disposes its own object context or connection, which means
    /// results from one call are never cached for the next.
    /// </summary>
    public class PatientRepository: IPatientRepository
    {
        /// <summary>
        /// This is the number of days subtracted from the current UTC time to form the minimum result date
        /// in GetLabsNotification.
        /// </summary>
        public static readonly int NewLabResultsPastDueDays = 15;

        /// <summary>
        /// These are the result statuses the labs notification counts. Other statuses are never
        /// included there.
        /// </summary>
        public static readonly ObservationOrder.ResultStatusEnum[] DefaultPatientLabResultStatuses = new[]
        {
            ObservationOrder.ResultStatusEnum.Final,
            ObservationOrder.ResultStatusEnum.Preliminary,
            ObservationOrder.ResultStatusEnum.Incomplete,
            ObservationOrder.ResultStatusEnum.PartialComplete,
            ObservationOrder.ResultStatusEnum.Signed
        };

        /// <summary>
        /// Supplies every object context through GetDefaultObjectContext, and also the raw
        /// connection string that GetOpenOrders hands to a plain SqlConnection for its Dapper
        /// query.
        /// </summary>
        private readonly IAppServerDbContext _dbContextProvider;
        /// <summary>
        /// Read by the facility portal search for the user id and the PRM flag, and by the lab
        /// result query so a patient can still see results on their own private visits.
        /// </summary>
        private readonly ICurrentUserContext _currentUserContext;
        /// <summary>
        /// Used only by CreatePatient, which builds a domain command and lets this service create
        /// the entity.
        /// </summary>
        private readonly IPatientEntityService _patientEntityService;
        /// <summary>
        /// Medications and accounts are not queried here; they are read through this repository and
        /// only mapped and sorted in this class.
        /// </summary>
        private readonly IPatientEntityRepository _patientEntityRepository;
        /// <summary>
        /// Turns a loaded Patient into the primary insurance and demographics DTOs; the eligibility
        /// date lookup for insurance happens here before the call.
        /// </summary>
        private readonly IPatientMapperService _patientMapperService;
        /// <summary>
        /// Renders a report with its print settings and parameters into bytes; CreateDocument is
        /// the only caller, and a null result is treated as a failure by the PDF methods.
        /// </summary>
        private readonly IPrmLocalReportPrinterService _prmLocalReportPrinterService;
        /// <summary>
        /// Supplies attachment details for each lab result and the edu form linked to an XML
        /// attachment in GetAttachment.
        /// </summary>
        private readonly IAttachmentRepository _attachmentRepository;
        /// <summary>
        /// UpdatePatientPhoto passes its command straight to this service and returns its result
        /// unchanged.
        /// </summary>
        private readonly IPersonService _personService;
        /// <summary>
        /// Records a lab result view, called from GetObservationOrderPdf only after a PDF was
        /// actually produced.
        /// </summary>
        private readonly IAuditPatientRepository _auditPatientRepository;
      
        /// <summary>
        /// Maps the Patient loaded with Person, service site and provider spans in
        /// GetFacilityPatientDetails.
        /// </summary>
        private readonly IAutoTypeMapper<Patient, FacilityPatientDetailsDto> _facilityPatientDetailDtoMapper;
        /// <summary>
        /// Maps the ViewPatientBanner row read by primary key in GetBanner.
        /// </summary>
        private readonly IAutoTypeMapper<ViewPatientBanner, PatientBannerDto> _patientBannerDtoMapper;
        /// <summary>
        /// Gives the service sites and patient programs assigned to the current facility portal
        /// user, which FilterUnauthorizedValues uses to prune search rows.
        /// </summary>
        private readonly IFacilityPortalUserPropertiesRepository _facilityPortalUserPropertiesRepository;
        /// <summary>
        /// Maps ViewFindPatient rows for every search overload that reads that view and for the
        /// single lookup by id.
        /// </summary>
        private readonly IAutoTypeMapper<ViewFindPatient, PatientDto> _patientDtoMapper;
        /// <summary>
        /// Maps the PatientEntity returned by the entity service when a patient is created.
        /// </summary>
        private readonly IAutoTypeMapper<PatientEntity, PatientDto> _patientEntityMapper;
      
        /// <summary>
        /// Maps the ViewFindPatientHeaderDetails row loaded in GetHeaderDetails.
        /// </summary>
        private readonly IAutoTypeMapper<ViewFindPatientHeaderDetails, PatientHeaderDetailsDto> _patientHeaderMapper;

        /// <summary>
        /// Dependencies are stored as given; nothing here checks them for null, so a missing
        /// dependency only surfaces when a method that uses it runs.
        /// </summary>
        public PatientRepository(
            IAppServerDbContext dbContextProvider,  
            ICurrentUserContext currentUserContext,
            IPatientEntityService patientEntityService,
            IPrmLocalReportPrinterService prmLocalReportPrinterService,
            IAttachmentRepository attachmentRepository,
            IPatientEntityRepository patientEntityRepository,
            IPatientMapperService patientMapperService,
            IPersonService personService,
            IAuditPatientRepository auditPatientRepository,
           
            IAutoTypeMapper<Patient, FacilityPatientDetailsDto> facilityPatientDetailDtoMapper,
            IAutoTypeMapper<ViewPatientBanner, PatientBannerDto> patientBannerDtoMapper,
            IFacilityPortalUserPropertiesRepository facilityPortalUserPropertiesRepository,
            IAutoTypeMapper<ViewFindPatient, PatientDto> patientDtoMapper,
            IAutoTypeMapper<PatientEntity, PatientDto> patientEntityMapper,
            
            IAutoTypeMapper<ViewFindPatientHeaderDetails, PatientHeaderDetailsDto> patientHeaderMapper
            )
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
            _patientEntityService = patientEntityService;
            _prmLocalReportPrinterService = prmLocalReportPrinterService;
            _attachmentRepository = attachmentRepository;
            _patientEntityRepository = patientEntityRepository;
            _patientMapperService = patientMapperService;
            _personService = personService;
            _auditPatientRepository = auditPatientRepository;
            
            _facilityPatientDetailDtoMapper = facilityPatientDetailDtoMapper;
            _patientBannerDtoMapper = patientBannerDtoMapper;
            _facilityPortalUserPropertiesRepository = facilityPortalUserPropertiesRepository;
            _patientDtoMapper = patientDtoMapper;
            _patientEntityMapper = patientEntityMapper;
            
            _patientHeaderMapper = patientHeaderMapper;
        }

        /// <summary>
        /// Reads are tagged with the audit text "Viewing Patients" through AuditReads before the
        /// query runs, so the fetch itself is recorded against the current context.
        /// </summary>
        public IEnumerable<PatientDto> Get()
        {
            var patients = new Collection<PatientDto>();
            // Returns the first 50 active patients, with no sort order.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository").AuditReads("Viewing Patients"))
            {
                // The condition is a fixed string with no parameters, so every call issues the
                // same query.
                var qualifier = Qualifier.Format("Inactive = 0");

                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewFindPatient), true))
                {
                    Qualifier = qualifier,
                    NoLock = true,
                    FetchLimit = 50
                };

                // GetObjects returns an untyped list here; the foreach below declares
                // ViewFindPatient, which casts each element and would throw if the view map ever
                // returned another type.
                var objects = objectContext.GetObjects(fetchSpecification, false, GetObjectsRules.Default);
                foreach (ViewFindPatient vfp in objects)
                {
                    PatientDto dto = _patientDtoMapper.Map(vfp);
                    patients.Add(dto);
                }
            }
            // The collection is exposed only as a sequence, so callers cannot add to it through
            // the returned type.
            return patients.AsEnumerable();
        }

        /// <summary>
        /// quickSearch must not be null, because it is trimmed at once.
        /// </summary>
        public IEnumerable<PatientDto> Get(string quickSearch)
        {
            // Only the trimmed copy is examined; the quickSearch parameter itself is overwritten
            // in both branches below before it is used.
            var quickSearchTrimmed = quickSearch.Trim();
            string dateOfBirth;
            // A digit anywhere in the text means the last token may be a birth date. Splitting on
            // an empty separator array splits on any whitespace. For example, "Smith 01/02/1990"
            // gives the name "Smith" and the date "01/02/1990". "John Smith 01/02/1990" gives the
            // name "John Smith" and the same date. One token, or four or more, keeps only the
            // first token as the name and sets no date, so "12345" searches for "12345".
            if (quickSearchTrimmed.Any(char.IsDigit))
            {
                // With empty entries removed and the text already trimmed and holding a digit, the
                // split yields at least one piece, so index 0 below always exists; runs of spaces
                // or tabs count as one separator, so "Smith    1990" still gives two pieces.
                var quickSearchPieces = quickSearchTrimmed.Split(new char[0], StringSplitOptions.RemoveEmptyEntries);

                quickSearch = quickSearchPieces[0];
                switch (quickSearchPieces.Length)
                {
                    // The second piece is only a date candidate and is not checked here; "Smith
                    // 42" sets the date text to "42", and the conversion further down decides
                    // whether it filters anything.
                    case 2: dateOfBirth = quickSearchPieces[1]; break;
                    case 3:
                        // The first two pieces are rejoined with a single space, so "John   Smith
                        // 01/02/1990" becomes "John Smith", which GetQuicksearchQualifier then
                        // reads as first name John and last name Smith.
                        quickSearch = quickSearch + " " + quickSearchPieces[1];
                        dateOfBirth = quickSearchPieces[2];
                        break;
                    default: dateOfBirth = null; break;
                }
            }
            else
            {
                // Without a digit the whole trimmed text is kept, inner spaces and commas
                // included, and GetQuicksearchQualifier decides how to split it into name parts.
                quickSearch = quickSearchTrimmed;
                dateOfBirth = null;
            }

            var patientsWithoutDateSearch = new Collection<PatientDto>();
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository").AuditReads("Searching Patient"))
            {
                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewFindPatient), true))
                {
                    // Only the name part reaches the database; the birth date text never enters
                    // the query and is applied in memory afterwards.
                    Qualifier =  GetQuicksearchQualifier(quickSearch),
                    NoLock = true,
                    FetchLimit = 50,
                    SortOrderings = new[]
                        {
                            new PropertyComparer("LastName", SortDirection.Ascending),
                            new PropertyComparer("FirstName", SortDirection.Ascending)
                        }
                };

                // Rows come back ordered by last name and then first name, and that order carries
                // through to both the filtered and the unfiltered result.
                var objects = objectContext.GetObjects(fetchSpecification, false, GetObjectsRules.Default);
                foreach (ViewFindPatient vfp in objects)
                {
                    PatientDto dto = _patientDtoMapper.Map(vfp);
                    patientsWithoutDateSearch.Add(dto);
                }
            }

            // The birth date is compared only against the at most 50 name matches already fetched.
            // A patient past that limit is not found even if the date matches.
            if (dateOfBirth == null)
                return patientsWithoutDateSearch;

            // Convert.ToDateTime follows the current culture, so "01/02/1990" is January 2 under a
            // month-first culture and February 1 under a day-first one; both sides are then
            // formatted the same way, which compares month, day and year and ignores any time
            // part.
            try
            {
                // ReSharper disable once SpecifyACultureInStringConversionExplicitly
                var dob = Convert.ToDateTime(dateOfBirth).ToString("MM/dd/yyyy");
                var patientWithDateSearch = new Collection<PatientDto>();
                foreach (PatientDto dto in patientsWithoutDateSearch)
                {
                    if(dto.BirthDate.ToString("MM/dd/yyyy") == dob)
                        patientWithDateSearch.Add(dto);
                }
                // When no name match has that birth date, an empty collection is returned; there
                // is no fallback to the unfiltered matches in that case.
                return patientWithDateSearch;
            }
            catch(Exception)
            {
                // Any conversion failure, such as the text "12ab", returns the name matches
                // unfiltered instead of raising an error to the caller.
                return patientsWithoutDateSearch;
            }
        }

        /// <summary>
        /// Unlike the quick search overload, the text goes straight to the qualifier without
        /// trimming or birth date extraction, and neither NoLock nor a fetch limit is set.
        /// </summary>
        public Paginable GetPage(string quickSearch, int currentPage, int perPage)
        {
            // Null or empty search text returns an empty page without querying.
            if (string.IsNullOrEmpty(quickSearch))
                return new Paginable();

            using (
                var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository")
                                                                        .AuditReads("Searching Patient with Pagination")
                )
            {
                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewFindPatient), true))
                {
                    Qualifier = GetQuicksearchQualifier(quickSearch),
                    SortOrderings = new[]
                                     {
                                         new PropertyComparer("LastName", SortDirection.Ascending),
                                         new PropertyComparer("FirstName", SortDirection.Ascending)
                                     }
                };

                // The typed overload returns an indexable list, which the paging loop below needs
                // for direct access by position.
                var entityObjectList = objectContext.GetObjects<ViewFindPatient>(fetchSpecification);

                // No match returns the same empty Paginable, with no Meta, as empty search text
                // does, so a caller sees the two cases alike.
                if (entityObjectList == null || entityObjectList.Count == 0)
                    return new Paginable();

                var count = entityObjectList.Count;
                // A page past the end maps nothing but still reports the total: with 30 matches,
                // page 5 and perPage 10 start at index 40, the loop stops at once, and Meta.Total
                // is 30.
                var listFound = new Collection<IPaginable>();
                // currentPage counts from 1. With page 2 and perPage 10, indices 10 to 19 are
                // mapped, and the loop also stops at count. The whole match set is fetched without
                // a limit and sliced in memory, so Total is the full match count.
                for (var index = ((currentPage * perPage) - perPage); index < (currentPage * perPage) && index < count; index++)
                {
                    var pdto = _patientDtoMapper.Map(entityObjectList[index]);
                    listFound.Add(pdto);
                }

                // CurrentPage and PerPage are echoed from the request, not adjusted to the range
                // that was actually mapped.
                return new Paginable()
                {
                    Meta = new PageMeta() { Total = count, CurrentPage = currentPage, PerPage = perPage },
                    Data = listFound
                };
            }
        }

        /// <summary>
        /// Builds: Inactive = false AND (ExternalID equals the text OR a name group). The comma and
        /// space branches nest an AND group inside the OR, so both name parts must match. The
        /// single-word branch adds two bare conditions to the OR, so either first or last name may
        /// match.
        /// </summary>
        private static Qualifier GetQuicksearchQualifier(string quickSearch)
        {
            var dq = new DynamicQualifier();
            // The outer qualifier uses its default conjunctor, which joins this condition and the
            // group that follows.
            dq.AppendCondition("Inactive", false);
            dq.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
            // ExternalID is matched by plain equality, while every name condition below uses
            // AppendConditionLike with the same two flags.
            dq.AppendCondition("ExternalID", quickSearch);
            // A comma means "Last, First". For example, "Smith, Jo" matches last name Smith and
            // first name Jo. A comma takes precedence over spaces, so "Smith, Mary Ann" is still
            // read as last, first.
            if (quickSearch.Contains(","))
            {
                // Empty entries are removed, so ", Jo" yields the single piece " Jo", which is
                // trimmed and used as the last name; "Smith," yields only a last name condition.
                var nameSplit = quickSearch.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                dq.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                // A text made only of commas gives no pieces, so the AND group is opened and
                // closed with nothing inside it.
                if (nameSplit.Length >= 1)
                    dq.AppendConditionLike("LastName", nameSplit[0].Trim(), false, true);
                if (nameSplit.Length >= 2)
                    dq.AppendConditionLike("FirstName", nameSplit[1].Trim(), false, true);
                dq.EndGroupCondition();
            }
            else if (quickSearch.Contains(" "))
            {
                // Here the order is first then last, the reverse of the comma form; "Mary Ann
                // Smith" gives three pieces but only the first two are used, so FirstName is Mary
                // and LastName is Ann.
                var nameSplit = quickSearch.Split(" ".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                dq.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                if (nameSplit.Length >= 1)
                    dq.AppendConditionLike("FirstName", nameSplit[0].Trim(), false, true);
                if (nameSplit.Length >= 2)
                    dq.AppendConditionLike("LastName", nameSplit[1].Trim(), false, true);
                dq.EndGroupCondition();
            }
            else
            {
                // The same trimmed word is tried as both first and last name, so "Lee" finds
                // patients with Lee in either field.
                dq.AppendConditionLike("FirstName", quickSearch.Trim(), false, true);
                dq.AppendConditionLike("LastName", quickSearch.Trim(), false, true);
            }
            // This closes the outer OR group opened after the Inactive condition. The Begin and
            // End calls must stay balanced or the ExternalID alternative changes scope.
            dq.EndGroupCondition();
            // The property is spelled Qualifer on DynamicQualifier, and that spelling is used
            // wherever one of these builders is read in this class.
            return dq.Qualifer;
        }

        /// <summary>
        /// Each filled field adds one more AND condition, so the criteria narrow the result
        /// together; text fields are matched with AppendConditionLike while BirthDate and Gender
        /// use equality.
        /// </summary>
        public IEnumerable<PatientDto> Get(PatientSearchDto patientSearch)
        {
            var patients = new Collection<PatientDto>();
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository").AuditReads("Searching Patient"))
            {
                // The conjunctor is set to And explicitly, so every condition appended below must
                // hold for a row to match.
                var dqDynamicQualifier = new DynamicQualifier(DynamicQualifier.ConjunctorType.And);
                // The Person join condition is always added, so the middle-name filter can refer
                // to Person.
                dqDynamicQualifier.AppendPredicate("ViewFindPatient.PersonUid = Person.PersonUid");

                // With a null search only the join predicate remains, so the query returns up to
                // fifty patients of every status, sorted by last name.
                if (patientSearch != null)
                {
                    // Inactive patients are excluded unless IncludeInactive is set. A null search
                    // also leaves them in.
                    if (!patientSearch.IncludeInactive)
                        dqDynamicQualifier.AppendCondition("Inactive", 0);

                    if (!string.IsNullOrEmpty(patientSearch.ExternalId))
                        dqDynamicQualifier.AppendConditionLike("ViewFindPatient.ExternalId", patientSearch.ExternalId, false, true);

                    if (!string.IsNullOrEmpty(patientSearch.FirstName))
                        dqDynamicQualifier.AppendConditionLike("ViewFindPatient.FirstName", patientSearch.FirstName, false, true);

                    if (!string.IsNullOrEmpty(patientSearch.LastName))
                        dqDynamicQualifier.AppendConditionLike("ViewFindPatient.LastName", patientSearch.LastName, false, true);

                    if (!string.IsNullOrEmpty(patientSearch.MiddleName))
                        dqDynamicQualifier.AppendConditionLike("Person.MiddleName", patientSearch.MiddleName, false, true);

                    // Only the date part is compared, so a value holding 15:00 on a given day
                    // searches that day at midnight.
                    if (patientSearch.BirthDate != null)
                        dqDynamicQualifier.AppendCondition("ViewFindPatient.Birthdate", patientSearch.BirthDate.Value.Date);

                    if (!string.IsNullOrEmpty(patientSearch.Gender))
                        dqDynamicQualifier.AppendCondition("ViewFindPatient.Gender", patientSearch.Gender);

                    if (!string.IsNullOrEmpty(patientSearch.MedicalRecordNumber))
                        dqDynamicQualifier.AppendConditionLike("ViewFindPatient.MedicalRecordNumber", patientSearch.MedicalRecordNumber, false, true);

                    if (!string.IsNullOrEmpty(patientSearch.SocialSecurityNumber))
                        dqDynamicQualifier.AppendConditionLike("ViewFindPatient.SocialSecurityNumber", patientSearch.SocialSecurityNumber, false, true);

                    if (!string.IsNullOrEmpty(patientSearch.SocialSecuritySerialNumber))
                        dqDynamicQualifier.AppendConditionLike("ViewFindPatient.SocialSecurityNumber", patientSearch.SocialSecuritySerialNumber, false, true);

                    if (!string.IsNullOrEmpty(patientSearch.City))
                        dqDynamicQualifier.AppendConditionLike("ViewFindPatient.City", patientSearch.City, false, true);

                    if (!string.IsNullOrEmpty(patientSearch.State))
                        dqDynamicQualifier.AppendConditionLike("ViewFindPatient.State", patientSearch.State, false, true);

                    if (!string.IsNullOrEmpty(patientSearch.Zip))
                        dqDynamicQualifier.AppendConditionLike("ViewFindPatient.Zip", patientSearch.Zip, false, true);
                }

                // The same qualifier object serves as the main filter and as the qualifier of the
                // Person join, which is how the Person.MiddleName condition reaches the joined
                // table.
                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewFindPatient), true))
                {
                    Qualifier = dqDynamicQualifier.Qualifer,
                    FetchLimit = 50,
                    SortOrderings = new[] {new PropertyComparer("LastName", SortDirection.Ascending)},
                    Joins = new[]
                    {
                        new FetchSpecification.FetchSpecificationJoin("Person", dqDynamicQualifier.Qualifer, false)
                    }
                };

                // Results are capped at fifty and sorted by last name only, so patients sharing a
                // last name come back in no defined order among themselves.
                var objects = objectContext.GetObjects(fetchSpecification, false, GetObjectsRules.Default);

                foreach (ViewFindPatient vfp in objects)
                {
                    PatientDto dto = _patientDtoMapper.Map(vfp);
                    patients.Add(dto);
                }
            }

            return patients;
        }

        /// <summary>
        /// The search runs in a stored procedure that receives the current user, the search fields
        /// and the row limit, and the loaded rows are then mapped and, for users without the PRM
        /// flag, pruned.
        /// </summary>
        public IEnumerable<FacilityPatientSearchResultDto> Get(FacilityPatientSearchDto patientSearch)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository").AuditReads("Facility Portal Search"))
            {
                // The current user is read once and reused for both the procedure arguments and
                // the choice of filtering afterwards.
                var currentUser = _currentUserContext.CurrentUser;
                var isPrmUser = currentUser.IsPRMUser;

                // The limit comes from a product parameter. When the parameter is missing or has
                // no integer value, 100 rows are requested.
                var limit = (int?) new ListProductParameterFactory(objectContext).FindObject(SystemGuid.ProductParameter_FacilityPortal_PatientSearchLimit)
                    ?.IntegerValueNull;

                var patientCount = limit ?? 100;

                // A supplied but empty program list is joined to an empty string, which differs
                // from the null passed when the list itself is missing.
                string patientPrograms = null;
                if (patientSearch.PatientPrograms != null)
                {
                    // Programs are passed to the procedure as one comma-joined string. When no
                    // program list is supplied, null is passed.
                    patientPrograms = string.Join(",", patientSearch.PatientPrograms);
                }
                
                // The array alternates parameter names and values; search fields are passed as
                // they are, nulls included, and the procedure decides how an empty criterion is
                // treated.
                var args = new object[]
                {
                    "@userPersonUid", currentUser.UserId,
                    "@firstName", patientSearch.FirstName,
                    "@lastName", patientSearch.LastName,
                    "@socialSecurityNumber", patientSearch.SocialSecurityNumber,
                    "@externalId", patientSearch.ExternalId,
                    "@phoneNumber", patientSearch.PhoneNumber,
                    "@serviceSite", patientSearch.ServiceSite,
                    "@patientPrograms", patientPrograms,
                    "@dob", patientSearch.DateOfBirth,
                    "@toDate", patientSearch.ToDate,
                    "@fromDate", patientSearch.FromDate,
                    "@prmUser", isPrmUser,
                    "@patientCount", patientCount
                };
                
                // this procedure is returning data for a virtual entity based on a Visit and not the virtual entity itself.
                objectContext.FetchEntityList("LoadFacilityPortalPatientsSearch", args);

                // The procedure above loads Visit objects into this context. GetLocalObjects reads
                // back only what is already in the context, so the procedure call must come first.
                var vfp = new FetchSpecification<Visit>();

                // ToList materializes the mapped rows while the context is still open, since the
                // filter step and the caller read them after the using block ends.
                var fd = objectContext.GetLocalObjects(vfp)
                                        .MapType<FacilityPatientSearchResultDto>()
                                        .ToList();

                // PRM users get every row as returned. Other users get service sites and programs
                // pruned to those they are assigned.
                return isPrmUser
                    ? fd
                    : FilterUnauthorizedValues(fd);
            }
        }

       /// <summary>
       /// Results are changed in place and then collected. If the user properties cannot be loaded,
       /// an empty list is returned, so nothing is shown rather than unfiltered data.
       /// </summary>
       private IEnumerable<FacilityPatientSearchResultDto> FilterUnauthorizedValues(IEnumerable<FacilityPatientSearchResultDto> results)
       {
           // Rows are collected into a new list in input order, but each row is the same object
           // the caller passed in.
           var facilityPatientSearchResultDtos = new List<FacilityPatientSearchResultDto>();

           // User properties are loaded once per call, not once per row, and both assignment lists
           // built from them are reused for every result.
           var userPropertiesResult = _facilityPortalUserPropertiesRepository.GetFacilityPortalUserProperties();
           if (userPropertiesResult.IsFailure)
           {
               return facilityPatientSearchResultDtos;
           }

           var userProperties = userPropertiesResult.Result;
           // Only the Uid values are kept, so membership below compares ids and not whole objects.
           var serviceSiteIdList = userProperties.ServiceSitesForFacilityPortalUser.Select(x => x.Uid).ToList();
           var patientProgramIdList = userProperties.PatientProgramsForFacilityPortalUser.Select(x => x.Uid).ToList();

           foreach (var result in results)
           {
               // A service site the user is not assigned to is blanked, but the patient row itself
               // stays in the results.
               if (result.ServiceSite != null && !serviceSiteIdList.Contains(result.ServiceSite.Id))
               {
                   // The row itself stays in the results; only its ServiceSite reference is
                   // cleared when the user is not assigned to that site.
                   result.ServiceSite = null;
               }
               // A user with no assigned programs sees no program data at all: the list is set to
               // null, not emptied.
               if (patientProgramIdList.Count > 0)
               {
                   // The programs are copied first, and the removal candidates are materialized
                   // with ToList. Removing items while enumerating the same list would throw.
                   var programs = result.PatientPrograms.ToList();
                   foreach (var patientProgramDto in programs.Where(patientProgramDto => !patientProgramIdList.Contains(patientProgramDto.Id)).ToList())
                   {
                        programs.Remove(patientProgramDto);
                   }

                   // For example, assigned programs A and B with a row holding A and C leave only
                   // A; a row holding only C ends with an empty list, not null.
                   result.PatientPrograms = programs;
               }
               else
               {
                   result.PatientPrograms = null;
               }
               // Every input row is kept, so the filter changes what a row shows but never how
               // many rows the search returns.
               facilityPatientSearchResultDtos.Add(result);
           }

           return facilityPatientSearchResultDtos;
       }

        /// <summary>
        /// The id is matched against PersonUid, and no Inactive condition is added, so inactive
        /// patients are found too.
        /// </summary>
        public PatientDto Get(Guid id)
        {

            // AuditPatientId ties this read to the patient being viewed, in addition to the read
            // description.
            using (
                var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository")
                                                                        .AuditReads("Viewing Patient")
                                                                        .AuditPatientId(id)
                )
            {
                var qualifier = Qualifier.Format("PersonUid={0}", id);

                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewFindPatient), true))
                {
                    Qualifier = qualifier,
                    NoLock = true,
                    FetchLimit = 1
                };

                var vfpObjectList = objectContext.GetObjects(fetchSpecification, false, GetObjectsRules.Default);

                // Returns null when no patient has this id.
                if (vfpObjectList.Count < 1) return null;

                // Only the first row is used; with FetchLimit 1 at most one row comes back.
                var vfp = (ViewFindPatient)vfpObjectList[0];

                return _patientDtoMapper.Map(vfp);
            }
        }

        public PatientBannerDto GetBanner(Guid patientId)
        {
            using (
                var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository")
                                                                        .AuditReads("Viewing Patient Banner")
                                                                        .AuditPatientId(patientId)
                )
            {
                // The banner row is read by primary key through a typed fetch specification and
                // passed straight to the mapper.
                var viewBanner = new FetchSpecification<ViewPatientBanner>(objectContext).GetObject(patientId);
                return _patientBannerDtoMapper.Map(viewBanner);
            }
        }

        public PatientHeaderDetailsDto GetHeaderDetails(Guid patientId)
        {
            using (
                var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository")
                                                                        .AuditReads("Viewing Patient Details")
                                                                        .AuditPatientId(patientId)
                )
            {
                // The header view row is looked up by the patient id with the view's own
                // FindObject and passed straight to the mapper.
                var viewPatientDeatils = ViewFindPatientHeaderDetails.FindObject(objectContext, patientId);
                return _patientHeaderMapper.Map(viewPatientDeatils);
            }
        }

        /// <summary>
        /// Unlike the search methods, this read carries no audit description on its context.
        /// </summary>
        public IEnumerable<PatientAllergyDto> GetAllergiesNeo(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                // Allergy rows are picked through the HistoryGroup relation by its QuestionHeader
                // text, and inactive history rows are not excluded here, unlike
                // GetMedicationAllergies.
                var qualifier = Qualifier.Format("PatientHistory.PatientUid={0} AND PatientHistory.HistoryGroup.QuestionHeader = 'Allergen'", id);

                // The spans load PatientHistory and its HistoryGroup in the same fetch, so the
                // mapper can read both without further loads per row.
                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(PatientHistoryDetail), true))
                {
                    Qualifier = qualifier,
                    NoLock = true,
                    Spans = new[]
                    {
                        PatientHistoryDetail.PropertyNames.PatientHistory,
                        $"{PatientHistoryDetail.PropertyNames.PatientHistory}.{PatientHistory.PropertyNames.HistoryGroup}"
                    }
                };

                var patientAllergyObjectList = objectContext.GetObjects(fetchSpecification, false, GetObjectsRules.Default);

                var allergies = new List<PatientAllergyDto>();
                foreach (PatientHistoryDetail phd in patientAllergyObjectList)
                {
                    allergies.Add(PatientAllergyMapper.MapPatientAllergy(phd));
                }

                // Sorted by type, then newest active date first.
                return allergies.OrderBy(item => item.Type).ThenByDescending(item => item.ActiveDate);
            }
        }

        /// <summary>
        /// Appointments come from ViewAppointment newest first; the optional limit caps how many
        /// rows the database returns.
        /// </summary>
        public IEnumerable<PatientAppointmentDto> GetAppointments(Guid id, int? fetchLimit = null)
        {
            List<PatientAppointmentDto> dto;
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(
                   typeof(ViewAppointment), true))
                    {
                        // A null limit becomes -1, the same value GetAppointmentsWithoutVisits
                        // uses for its own unlimited fetch.
                        Qualifier = Qualifier.Format("PatientUid = {0}", id),
                        FetchLimit = fetchLimit ?? -1,
                        NoLock = true,
                        SortOrderings =
                            new[] { new PropertyComparer("StartDateTime", SortDirection.Descending) }
                    };

                // Each row is mapped into an appointment detail DTO and the list is built before
                // the context closes.
                dto =
                    objectContext.GetObjects(
                        fetchSpecification, false, GetObjectsRules.Default)
                                 .Cast<ViewAppointment>()
                                 .Select(e => PatientAppointmentMapper.MapToAppointmentDetail(e))
                                 .ToList();
            }

            return dto;
        }

        /// <summary>
        /// All appointments are fetched first, and the limit is applied only after dropping those
        /// that already have a visit. For example, with limit 3 and the two newest appointments
        /// linked to visits, the third, fourth and fifth newest are returned.
        /// </summary>
        public IEnumerable<PatientAppointmentDto> GetAppointmentsWithoutVisits(Guid id, int? fetchLimit = null)
        {
            List<PatientAppointmentDto> dto;
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                // The caller's limit is kept aside, because the database fetch below must not be
                // capped before visits are checked.
                var limit = fetchLimit ?? -1;
                var fetchSpecification1 = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(
                   typeof(ViewAppointment), true))
                {
                    Qualifier = Qualifier.Format("PatientUid = {0}", id),
                    FetchLimit = -1,
                    NoLock = true,
                    SortOrderings =
                        new[] { new PropertyComparer("StartDateTime", SortDirection.Descending) }
                };

                dto =
                    objectContext.GetObjects(
                        fetchSpecification1, false, GetObjectsRules.Default)
                                 .Cast<ViewAppointment>()
                                 .Select(e => PatientAppointmentMapper.MapToAppointmentDetail(e))
                                 .ToList();

                // All of the patient's visits are loaded once, and each appointment is then
                // checked against that loaded set.
                var visitFactory = new VisitFactory(objectContext);

                var visits = visitFactory.Find("PatientUid = {0}", id);

                // When the patient has no visits at all, the full appointment list is returned as
                // fetched and no limit is applied.
                if (visits != null && visits.Any())
                {
                    var noVisits = new List<PatientAppointmentDto>();

                    foreach (var appointment in dto)
                    {
                        // An appointment counts as having a visit when some loaded visit carries
                        // its id in AppointmentUid.
                        var findFirst = visits.FindFirst("AppointmentUid = {0}", appointment.Id);

                        if (findFirst == null)
                        {
                            noVisits.Add(appointment);

                            // The limit counts only appointments without a visit. A value of zero
                            // or less means no limit.
                            if (limit > 0 && noVisits.Count >= limit)
                            {
                                break;
                            }
                        }
                    }

                    // The filtered list replaces the full one, keeping the newest-first order of
                    // the original fetch.
                    dto = noVisits;
                }
            }

            return dto;
        }

        public IEnumerable<PatientVisitDto> GetRecentVisits(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                // Visits of these types are left out of the recent list.
                var excludedVisitTypes = new[] { SystemGuid.VisitType_Lab, SystemGuid.VisitType_CancelRX, SystemGuid.VisitType_RxChange };

                // The resulting filter reads PatientUid = id AND (VisitTypeUid IS NULL OR
                // (VisitTypeUid differs from each of the three excluded types)).
                var dynamicQualifiers = new DynamicQualifier();
                dynamicQualifiers.AppendCondition("PatientUid", id);
                dynamicQualifiers.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                // The null branch keeps visits with no type. Those would not satisfy the not-equal
                // conditions below, which are ANDed inside their own group.
                dynamicQualifiers.AppendCondition("VisitTypeUid", DynamicQualifier.ComparisonType.Equal, null);
                dynamicQualifiers.BeginGroupCondition(DynamicQualifier.ConjunctorType.And);
                foreach (var excludedVisitType in excludedVisitTypes)
                {
                    dynamicQualifiers.AppendCondition("VisitTypeUid", DynamicQualifier.ComparisonType.NotEqual, excludedVisitType);
                }
                dynamicQualifiers.EndGroupCondition();
                dynamicQualifiers.EndGroupCondition();

                // Only the five most recent visits by VisitDate are returned, after the type
                // filter is applied.
                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Visit), true))
                {
                    Qualifier = dynamicQualifiers.Qualifer,
                    NoLock = true,
                    SortOrderings = new[] { new PropertyComparer(Visit.PropertyNames.VisitDate, SortDirection.Descending) },
                    FetchLimit = 5
                };

                // The visit entities are mapped through MapType and listed before the context
                // closes.
                var objects = objectContext.GetObjects(fetchSpecification, false, GetObjectsRules.Default);
                return objects.Cast<Visit>()
                              .MapType<PatientVisitDto>()
                              .ToList();
            }
        }

        public IEnumerable<PatientViewVisitFilterDto> GetVisitSummaries(Guid id)
        {
            // This empty list is replaced by the fetched summaries below and only shows when
            // nothing is fetched.
            var dto = new List<PatientViewVisitFilterDto>();
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(
                   typeof(ViewVisitFilter), true))
                {
                    Qualifier = Qualifier.Format("PatientUid = {0}", id),
                    NoLock = true,
                    SortOrderings =
                        new[] { new PropertyComparer("VisitDate", SortDirection.Descending) }
                };

                dto =
                    objectContext.GetObjects(
                        fetchSpecification, false, GetObjectsRules.Default)
                                 .Cast<ViewVisitFilter>()
                                 .Select(e => PatientViewVisitFilterMapper.MapToViewVisitFilter(e))
                                 .ToList();

                // The variable is reused for a second fetch of ViewVisit rows, sorted newest start
                // first.
                fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(
                       typeof(ViewVisit), true))
                {
                    Qualifier = Qualifier.Format("PatientUid = {0}", id),
                    NoLock = true,
                    SortOrderings =
                        new[] { new PropertyComparer("StartDateTime", SortDirection.Descending) }
                };

                // StartDateTime is copied from the ViewVisit row with the same VisitUid. If there
                // are several, the last one wins. With none, the summary keeps its mapped value.
                foreach (
                    var visit in dto)
                {
                    // The ViewVisit fetch runs again for every summary and is filtered in memory
                    // by VisitUid; because rows are sorted newest start first and the last match
                    // wins, a visit with several rows ends with its earliest StartDateTime.
                    foreach (var vv in
                        objectContext
                            .GetObjects(fetchSpecification, false, GetObjectsRules.Default)
                            .Cast<ViewVisit>()
                            .ToList().Where(v => visit.VisitUid == v.VisitUid))
                    {
                        visit.StartDateTime = vv.StartDateTime;
                    }
                }
            }

            return dto;
        }

        public PatientInsuranceDto GetPrimaryInsurance(Guid id)
        {

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                // The patient graph is loaded through the LoadPatient procedure, which supplies
                // the person, accounts and periods that the lookup below walks.
                var patient = objectContext.FetchObjectGraph<Patient>("LoadPatient", id);

                var currentAccountPeriod = GetCurrentAccountPeriod(patient);

                // The eligibility date is looked up only when the main account has a current
                // period. Otherwise null is passed to the mapper.
                var eligibilityDate = currentAccountPeriod?.AccountPeriodUid is { } accountPeriodUid
                    ? new ViewAccountPeriodEligibilityDateFactory(objectContext)
                        .Find("AccountPeriodUid = {0}", accountPeriodUid)
                        .FirstOrDefault()
                    : null;

                // The mapper gets the patient, the current period and the eligibility date, any of
                // which may be null.
                return _patientMapperService.MapPrimaryInsurance(patient, currentAccountPeriod, eligibilityDate);
            }
        }

        /// <summary>
        /// A null insurance result gives a null plan instead of throwing.
        /// </summary>
        public PatientInsuranceDto.InsurancePlanDto GetPrimaryInsurancePlan(Guid id)
        {
            return GetPrimaryInsurance(id)?.Plan;
        }

        /// <summary>
        /// Takes the current period of the patient's main account. A null at any step (patient,
        /// person, no main account, no current period) yields null.
        /// </summary>
        private static AccountPeriod GetCurrentAccountPeriod(PatientBase patient)
        {
            // When several accounts are flagged main, the first in collection order is used.
            var account = patient?.Person?.AccountPerson?.FirstOrDefault(x => x.IsMain);

            // No main account, or a missing patient or person, returns null before the periods are
            // read.
            if (account == null) return null;

            var accountPeriodAccount = account.AccountPeriodAccount;

            return accountPeriodAccount?.FirstOrDefault(x => x.IsCurrent);
        }

        public IEnumerable<PatientProblemDiagnosisDto> GetProblems(Guid id, bool filterInactive = false)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                // A null IsCurrentHistoryRow counts as current, so rows with no history flag are
                // still returned.
                var dq = new FluentDynamicQualifier();
                dq.AppendCondition("PatientUid", id);
                dq.BeginOr();
                dq.AppendCondition("IsCurrentHistoryRow", true);
                dq.AppendCondition("IsCurrentHistoryRow", null);
                dq.EndOr();
                // Active means not deleted, no inactive date, and either no status or a status
                // flagged active.
                if(filterInactive)
                {
                    dq.AppendCondition("IsDelete", false);
                    dq.AppendCondition("InactiveDate", null);
                    dq.BeginOr();
                    dq.AppendCondition("ProblemStatusUid", null);
                    dq.AppendCondition("ProblemStatus.ActiveStatus", true);
                    dq.EndOr();
                }

                // Visit and ProblemStatus are spanned so the mapper can read both, and the
                // ProblemStatus.ActiveStatus condition can refer to the status.
                var fs = new FetchSpecification<PatientProblemDiagnosisHistory>
                {
                    Qualifier = dq.Qualifier,
                    NoLock = true,
                    Spans = new[]
                    {
                        PatientProblemDiagnosisHistory.PropertyNames.Visit,
                        PatientProblemDiagnosisHistory.PropertyNames.ProblemStatus
                    }
                };

                // Rows are returned in the order the database gives, since no sort is set.
                return objectContext.GetObjects(fs).Select(i => PatientProblemMapper.MapPatientProblem(i)).ToList();
            }
        }

        /// <summary>
        /// Problems are loaded with the same current-row and active filters as GetProblems, then
        /// given display orders from the diagnosis and problem links of one medication sig.
        /// </summary>
        public IEnumerable<PatientProblemDiagnosisDto> GetProblemsByPatientAndMedicationSig(
            Guid patientId,
            PatientProblemDiagnosisSearchDto searchDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                var dq = new FluentDynamicQualifier();

                dq.AppendCondition("PatientUid", searchDto.PatientId);
                dq.BeginOr();
                dq.AppendCondition("IsCurrentHistoryRow", true);
                dq.AppendCondition("IsCurrentHistoryRow", null);
                dq.EndOr();
                // ActiveOnly applies the same four active conditions as the filterInactive flag of
                // GetProblems.
                if(searchDto.ActiveOnly)
                {
                    dq.AppendCondition("IsDelete", false);
                    dq.AppendCondition("InactiveDate", null);
                    dq.BeginOr();
                    dq.AppendCondition("ProblemStatusUid", null);
                    dq.AppendCondition("ProblemStatus.ActiveStatus", true);
                    dq.EndOr();
                }

                var fs = new FetchSpecification<PatientProblemDiagnosisHistory>
                {
                    Qualifier = dq.Qualifier,
                    NoLock = true,
                    Spans = new[]
                    {
                        PatientProblemDiagnosisHistory.PropertyNames.Visit,
                        PatientProblemDiagnosisHistory.PropertyNames.ProblemStatus
                    }
                };

                // All matching problems are mapped first, so the link matching below runs in
                // memory against this list.
                var patientProblems = objectContext.GetObjects(fs)
                                                   .Select(i => PatientProblemMapper.MapPatientProblem(i))
                                                   .ToList();

                // Every problem starts at order 0, so only problems linked to the medication sig
                // below get a non-zero DisplayOrder.
                patientProblems.ForEach(x =>
                {
                    x.DisplayOrder = 0;
                });

                // An empty sig id skips all link lookups, so every problem keeps DisplayOrder 0.
                if(searchDto.MedicationSigId != Guid.Empty)
                {
                    var dq2 = new FluentDynamicQualifier();
                    dq2.AppendCondition("MedicationSIGUid", searchDto.MedicationSigId);

                    // Diagnosis links for the sig come in ascending DisplayOrder.
                    var rmdFs = new FetchSpecification<RelMedicationDiagnosis>()
                    {
                        Qualifier = dq2.Qualifier,
                        NoLock = true,
                        SortOrderings = new[] { new PropertyComparer(RelMedicationDiagnosis.PropertyNames.DisplayOrder, SortDirection.Ascending) }
                    };

                    var rmdEntities = objectContext.GetObjects(rmdFs);

                    var dq3 = new FluentDynamicQualifier();
                    dq3.AppendCondition("MedicationSIGUid", searchDto.MedicationSigId);

                    var rmpFs = new FetchSpecification<RelMedicationProblem>()
                    {
                        Qualifier = dq2.Qualifier,
                        NoLock = true,
                        SortOrderings = new[] { new PropertyComparer(RelMedicationProblem.PropertyNames.DisplayOrder, SortDirection.Ascending) }
                    };

                    // Problem links for the same sig, also read in ascending DisplayOrder.
                    var rmpEntities = objectContext.GetObjects(rmpFs);

                    // With no links of either kind, nothing changes and every problem keeps 0.
                    if(rmdEntities.Any() || rmpEntities.Any())
                    {
                        if(rmdEntities.Any())
                        {
                            foreach(var rmdItem in rmdEntities)
                            {
                                // A diagnosis link matches only a non-problem row whose ICD-9 and
                                // ICD-10 codes are both equal. Only the first match gets the
                                // order, so duplicates keep 0.
                                var matchingDxPatientProblems = patientProblems.Where(x => x.IsProblem == false
                                    && x.Icd9Code == rmdItem.Code9
                                    && x.Icd10Code == rmdItem.Code10).ToList();

                                if(matchingDxPatientProblems.Any())
                                {
                                    // Links are visited in ascending order, so when two links
                                    // match the same row the later, higher value overwrites the
                                    // earlier one; links with orders 2 and 5 on one row leave it
                                    // at 5.
                                    matchingDxPatientProblems[0].DisplayOrder = rmdItem.DisplayOrder;
                                }
                            }
                        }

                        if(rmpEntities.Any())
                        {
                            foreach(var rmpItem in rmpEntities)
                            {
                                // A problem link matches a problem row by disease. As above, only
                                // the first match takes the order.
                                var matchingPrbPatientProblems = patientProblems.Where(x => x.IsProblem == true
                                    && x.DiseaseId == rmpItem.DiseaseUid).ToList();

                                if(matchingPrbPatientProblems.Any())
                                {
                                    // The same overwrite applies here: the last matching problem
                                    // link in ascending order decides the row's DisplayOrder.
                                    matchingPrbPatientProblems[0].DisplayOrder = rmpItem.DisplayOrder;
                                }
                            }
                        }
                    }
                }

                // The list is returned in fetch order, not sorted by the assigned DisplayOrder.
                return patientProblems;
            }
        }

        public IEnumerable<PatientProcedureDiagnosisDto> GetProcedures(Guid id)
        {
            var dto = new List<PatientProcedureDiagnosisDto>();
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(
                   typeof(VisitProcedure), true))
                {
                    // Procedures are matched through their visit's PatientUid, so only procedures
                    // attached to this patient's visits are returned, newest visit first.
                    Qualifier = Qualifier.Format("Visit.PatientUid = {0}", id),
                    NoLock = true,
                    Spans = new[] { "Visit", "Procedure" },
                    SortOrderings =
                        new[] { new PropertyComparer("Visit.VisitDate", SortDirection.Descending) }
                };

                // Visit and Procedure are spanned so the mapper can read both for each row without
                // extra loads.
                dto =
                    objectContext.GetObjects(
                        fetchSpecification, false, GetObjectsRules.Default)
                                 .Cast<VisitProcedure>()
                                 .Select(e => PatientProcedureMapper.MapToVisitProcedure(e))
                                 .ToList();
            }

            return dto;
        }

        public IEnumerable<PatientMedicationDto> GetMedications(Guid id, DateTime? activeOnDate = null)
        {
            // The active date is passed to the repository and to the mapper as a parameter;
            // results are ordered by drug class, then drug name, then date ascending.
            return _patientEntityRepository.GetMedicationsForPatient(id, activeOnDate)
                                           .MapType<PatientMedicationDto>(activeOnDate.Param())
                                           .OrderBy(x => x.DrugClassName)
                                           .ThenBy(x => x.DrugName)
                                           .ThenBy(x => x.Date)
                                           .ToList();
        }

        /// <summary>
        /// The result of GetMedications is already a list, so ToList here makes one more copy of
        /// it.
        /// </summary>
        public IEnumerable<PatientMedicationDto> GetActivlanleRiations(Guid patientUid)
        {
            // Active means active on today's date at midnight local time.
            return GetMedications(patientUid, DateTime.Today).ToList();
        }

        public PatientDemographicsDto GetDemographics(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                // The first patient whose PersonUid matches is passed to the mapper as it is.
                var patient = new PatientFactory(objectContext).FindFirst("PersonUid={0}", id);
                return _patientMapperService.MapPatientDemographics(patient);
            }
        }

        /// <summary>
        /// Clinical remarks are the subset of GetRemarks with ClinicalType set, so a clinical
        /// remark appears in both lists.
        /// </summary>
        public IEnumerable<PatientRemarkDto> GetClinicalRemarks(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                // A null effective or expiry date means open-ended. A remark expiring today is
                // already excluded, and one effective today is included.
                var qualifier = Qualifier.Format(
                    "OwnerUid={0} AND (EffectiveDate = {1} OR EffectiveDate <= {2}) AND (ExpirationDate = {3} OR ExpirationDate > {4}) AND Inactive = false AND ClinicalType = true",
                    id, null, DateTime.Today, null, DateTime.Today);

                // Remarks come newest created first.
                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Remark), true))
                {
                    Qualifier = qualifier,
                    NoLock = true,
                    SortOrderings = new[] { new PropertyComparer("CreatedDateTime", SortDirection.Descending) }
                };

                var objects = objectContext.GetObjects(fetchSpecification, false, GetObjectsRules.Default);
                return objects.Cast<Remark>().Select(item => PatientRemarkMapper.MapPatientRemark(item)).ToList();
            }
        }

        public IEnumerable<PatientRemarkDto> GetRemarks(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                // The same date window and Inactive condition as the clinical query, without the
                // ClinicalType filter.
                var qualifier = Qualifier.Format(
                    "OwnerUid={0} AND (EffectiveDate = {1} OR EffectiveDate <= {2}) AND (ExpirationDate = {3} OR ExpirationDate > {4}) AND Inactive = false",
                    id, null, DateTime.Today, null, DateTime.Today);

                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Remark), true))
                {
                    Qualifier = qualifier,
                    NoLock = true,
                    SortOrderings = new[] { new PropertyComparer("CreatedDateTime", SortDirection.Descending) }
                };

                var objects = objectContext.GetObjects(fetchSpecification, false, GetObjectsRules.Default);
                return objects.Cast<Remark>().Select(item => PatientRemarkMapper.MapPatientRemark(item)).ToList();
            }
        }

        /// <summary>
        /// Open orders are read with raw SQL through Dapper rather than an object context; Dapper
        /// binds columns to PatientMessageDto members by name, which is why Uid and DisplayOrder
        /// are aliased.
        /// </summary>
        public IEnumerable<PatientMessageDto> GetOpenOrders(Guid patientUid)
        {
            // Dapper opens a closed connection for the query and closes it afterwards, so no
            // explicit Open call is needed; the patient id reaches the query through the anonymous
            // object as @id.
            using (var db = new SqlConnection(_dbContextProvider.DBContext.ConnectString))
            {
                // The patient and state filters sit in the join condition. For an INNER JOIN this
                // filters rows the same way a WHERE clause would. Orders come earliest due first,
                // then by urgency display order.
                const string query = @"
SELECT voo.[Uid] As [MessageUid], voo.[DueDate], voo.[Description], voo.[Urgency], lmu.[DisplayOrder] As [UrgencySortOrder]
FROM ViewOutstandingOrders voo WITH(NOLOCK)
    INNER JOIN ListMessageUrgency lmu WITH(NOLOCK)
        ON lmu.[MessageUrgencyUid] = voo.[UrgencyUid]
            AND voo.[PatientUid] = @id AND voo.[IsDelete] = 0 AND voo.[Resulted] = 0 AND voo.[ForeignKeyIndex] = 1
ORDER BY voo.[DueDate] ASC, lmu.[DisplayOrder] ASC
";

                // Dapper buffers results by default, so the rows are read before the connection is
                // disposed at the end of the using block.
                return db.Query<PatientMessageDto>(
                    query,
                    new { id = patientUid });
            }
        }

        /// <summary>
        /// Builds the portal document list from attachment group links: one row per attachment and
        /// one entry per attachment type.
        /// </summary>
        public PatientPortalChartDocumentListDto GetPatientDocumentList(Guid patientUid)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext("PatientAttachmentRepository_GetPatientDocumentList"))
            {
                var fs = new FetchSpecification<RelAttachmentGroup>(context);

                // All four conditions are joined with the default conjunctor, so a document needs
                // a portal-visible type and both the group and its attachment link not struck out.
                var dq = new DynamicQualifier();
                dq.AppendCondition("PersonUid", patientUid);
                dq.AppendCondition("AttachmentGroup.AttachmentType.ShowInPatientPortal", true);
                dq.AppendCondition("AttachmentGroup.StrikeOut", false);
                dq.AppendCondition("AttachmentGroup.AttachmentAttachmentGroup.StrikeOut", false);
                
                // The spans preload the group, its attachment links and its type, which the
                // projections below read for every row.
                fs.Spans = new[] { "AttachmentGroup", "AttachmentGroup.AttachmentAttachmentGroup", "AttachmentGroup.AttachmentType" };
                fs.Qualifier = dq.Qualifer;

                // The links are read once, and both the document list and the type list are built
                // from this same result.
                var objects = fs.GetObjects(false);

                // Each attachment in each group becomes one document row, sorted by file name
                // across all types.
                var documents = objects.SelectMany(ag =>
                                                       ag.Attachments.Select(at => new PatientPortalChartDocumentDto
                                                                                   {
                                                                                       AttachmentTypeName = ag.AttachmentGroup.AttachmentType.Name,
                                                                                       AttachmentTypeUid = ag.AttachmentGroup.AttachmentTypeUid,
                                                                                       AttachmentUid = at.AttachmentUid,
                                                                                       FileDate = at.FileDate,
                                                                                       FileExtension = at.FileExtension,
                                                                                       FileName = at.FileName,
                                                                                       LastModifiedDate = at.LastModifiedDate,
                                                                                       PatientUid = patientUid
                                                                                   })).OrderBy(d => d.FileName)
                                       .ToList();

                // One entry per attachment type. The name is taken from the first group of that
                // type.
                var types = objects.GroupBy(rag => rag.AttachmentGroup.AttachmentTypeUid)
                                   .Select(agt =>
                                           {
                                               // For example, groups of types A, A and B give two
                                               // type entries, A and B, each named from its first
                                               // group.
                                               var rel = agt.First();
                                               return new PatientPortalChartDocumentAttachmentTypeDto
                                                      {
                                                          AttachmentTypeName = rel.AttachmentGroup.AttachmentType.Name,
                                                          AttachmentTypeUid = rel.AttachmentGroup.AttachmentType.AttachmentTypeUid
                                                      };
                                           }).ToList();


                return new PatientPortalChartDocumentListDto
                       {
                           Documents = documents,
                           AttachmentTypes = types
                       };
            }
        }

        public IEnumerable<PatientMessageDto> GetLabResultMessages(Guid patientUid)
        {
            // The message type used to find lab result messages is a fixed system id.
            var messageTypeUid = SystemGuid.HL7MessageType;
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                // Only open lab messages of the HL7 type are read. The five due soonest are
                // returned, with urgency as the tie-break.
                var qualifier = Qualifier.Format("PatientUid={0} and MessageTypeUid={1} and IsCompleted={2}",
                                                 patientUid, messageTypeUid, false);

                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewMessageFilter), true))
                {
                    Qualifier = qualifier,
                    NoLock = true,
                    SortOrderings = new[]
                    {
                        new PropertyComparer("DateToBeCompleted", SortDirection.Ascending),
                        new PropertyComparer("MessageUrgencyDisplayOrder", SortDirection.Ascending)
                    },
                    FetchLimit = 5
                };

                var objects = objectContext.GetObjects(fetchSpecification, false, GetObjectsRules.Default);
                return objects.Cast<ViewMessageFilter>()
                              .Select(result => PatientMessageMapper.MapPatientMessage(result))
                              .ToList();
            }
        }

        /// <summary>
        /// Counts attachments on lab results from the last fifteen days in the default statuses,
        /// for the portal notification badge.
        /// </summary>
        public PatientPortalNotificationDto GetLabsNotification(Guid patientId)
        {
            // The cutoff uses UTC, so a call at noon UTC counts results dated at or after noon UTC
            // fifteen days earlier.
            var labResults = GetPatientLabResults(
                patientId,
                DefaultPatientLabResultStatuses,
                DateTime.UtcNow.AddDays(-NewLabResultsPastDueDays));

            // The count sums attachments, not results: two results carrying 3 and 1 attachment
            // infos give 4.
            return new PatientPortalNotificationDto()
            {
                Count = labResults.Aggregate(0, (current, labResult) => current + labResult.AttachmentInfos.Count()),
                NotificationType = PatientPortalNotificationType.Labs
            };
        }

        /// <summary>
        /// Returns lab results for a patient in the given statuses, newest first, after dropping
        /// those on hidden visits, those with only struck-out attachments and those whose type is
        /// not shown in the portal.
        /// </summary>
        public IEnumerable<PatientLabResultsDto> GetPatientLabResults(
            Guid patientUid,
            ObservationOrder.ResultStatusEnum[] resultStatuses,
            DateTime? minResultedDate = null
            )
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository.GetPatientLabResults"))
            {
                // The patient and the status list are ANDed, so a result must belong to the
                // patient and have one of the listed status ids.
                var qualifier = new DynamicQualifier();
                qualifier.AppendCondition("PatientUid", patientUid);
                qualifier.AppendInCondition("ResultStatusID", resultStatuses);

                // A null date leaves results of any date in the query.
                if (minResultedDate.HasValue)
                {
                    qualifier.AppendCondition(
                        ViewResultTracking.PropertyNames.ResultDate,
                        DynamicQualifier.ComparisonType.GreaterThanOrEqual,
                        minResultedDate.Value
                    );
                }

                // Unlike most reads here, no NoLock is set on this fetch.
                var fetchSpecification = new FetchSpecification<ViewResultTracking>(objectContext)
                {
                    Qualifier = qualifier.Qualifer,
                    Spans = new[] { ViewResultTracking.PropertyNames.Visit },
                    SortOrderings = new[]
                                    {
                                     new PropertyComparer(
                                         ViewResultTracking.PropertyNames.ResultDate,
                                         SortDirection.Descending)
                                    }
                };

                var viewResultTracks = fetchSpecification.GetObjects(false);

                var results = new List<PatientLabResultsDto>();

                foreach (var viewResultTrack in viewResultTracks)
                {
                    // Results on struck-out visits are skipped. Results on private visits are
                    // skipped unless the patient is the current user. The Visit span above is
                    // needed for these checks. Results without a visit are always kept at this
                    // step.
                    if (viewResultTrack.VisitUid != Guid.Empty
                        && (((viewResultTrack.Visit.VisitTypeUid == SystemGuid.VisitType_StrikeOut)
                             || ((viewResultTrack.Visit.VisitTypeUid == SystemGuid.VisitType_Private)
                                 && (viewResultTrack.PatientUid != _currentUserContext.CurrentUser.UserId))))
                        ) continue;

                    // Attachment details are looked up once per result through the attachment
                    // repository, using the result's attachment group link.
                    var attachmentsInfo = _attachmentRepository.GetAttachmentInfoByRelGroupId(viewResultTrack.RelAttachmentGroupUid).ToList();

                    // A result is dropped when all of its attachments are struck out, or when it
                    // has no attachment type. A result with no attachments at all is not treated
                    // as struck out.
                    if (IsStrikeOut(attachmentsInfo) || (viewResultTrack.AttachmentTypeUid == Guid.Empty)) continue;

                    // The attachment type is looked up for every remaining result, inside the same
                    // context.
                    var attachmentType = new ListAttachmentTypeFactory(objectContext).FindFirst(
                        "AttachmentTypeUid = {0}",
                        viewResultTrack.AttachmentTypeUid);

                    if (attachmentType == null) continue;

                    // A result is shown only if its type always displays, or displays with groups
                    // and is marked for the patient portal.
                    if ((attachmentType.DisplayTypeID == ListAttachmentType.DisplayTypeIDs.AttachmentIfGroups && attachmentType.ShowInPatientPortal)
                        || attachmentType.DisplayTypeID == ListAttachmentType.DisplayTypeIDs.AttachmentAlways)
                    {
                        // Struck-out attachments are left out of the mapped result even when
                        // others remain.
                        var unStrikeAttachments = attachmentsInfo.Where(a => !a.StrikeOut);

                        // Only the remaining attachments are passed to the mapper, so the
                        // notification count later sees them alone.
                        var labResult = PatientLabResultsMapper.MapPatientLabResults(viewResultTrack, unStrikeAttachments);

                        results.Add(labResult);
                    }
                }

                // Results keep the newest-first order of the fetch.
                return results;
            }
        }

        /// <summary>
        /// Takes a List so the list built by the caller is checked directly without another copy.
        /// </summary>
        private bool IsStrikeOut(List<DbAttachmentDto> attachments)
        {
            // An empty list returns false. Only a non-empty list where every attachment is struck
            // out counts.
            return attachments.Any() && attachments.All(a => a.StrikeOut);
        }

        /// <summary>
        /// Unlike GetPatientLabResults, this returns every non-deleted result of any status, with
        /// no visit, attachment or type filtering.
        /// </summary>
        public IEnumerable<PatientResultsDto> GetPatientResults(Guid patientUid, DataFilterDto filter)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                // IsDelete = 0 is the only condition beyond the patient.
                var qualifier = Qualifier.Format("PatientUid = {0} AND IsDelete = 0", patientUid);

                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewResultTracking), true))
                {
                    Qualifier = qualifier,
                    NoLock = true,
                    SortOrderings = new[] { new PropertyComparer("ResultDate", SortDirection.Descending) }
                };

                var objects = objectContext.GetObjects(fetchSpecification, false, GetObjectsRules.Default);
                return objects.Cast<ViewResultTracking>().Select(PatientLabResultsMapper.PatientResults).ToList();
            }
        }

        /// <summary>
        /// Billing rows come from responsible party records for the patient, highest overall
        /// balance first.
        /// </summary>
        public CommandResult<IEnumerable<PatientBillingDto>> GetBillingById(Guid patientId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                var qualifier = Qualifier.Format("PersonUid = {0}", patientId);

                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewResponsibleParty), true))
                {
                    Qualifier = qualifier,
                    NoLock = true,
                    SortOrderings = new[] { new PropertyComparer("PersonBalanceAll", SortDirection.Descending) }
                };

                // Each responsible party row maps to one billing DTO through the static mapper.
                var list =
                    objectContext.GetObjects(fetchSpecification, false, GetObjectsRules.Default)
                                 .Cast<ViewResponsibleParty>()
                                 .Select(item => PatientMapper.MapPatientBilling(item))
                                 .ToList();

                // This always reports success. An unknown patient gives an empty list.
                return CommandResult.Success(list.AsEnumerable());
            }
        }

        public CommandResult<PatientPhotoResultDto> UpdatePatientPhoto(
            UpdatePatientPhotoCommand command)
        {
            return _personService.UpdatePatientPhoto(command);
        }

        /// <summary>
        /// Active eligibilities are returned with the main account's one flagged; when none is
        /// active, the newest eligibility of any status is returned alone.
        /// </summary>
        public IEnumerable<PatienteRxElgibilityDto> GeteRxElgibilities(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                var factory = new PatienteRxEligibilityFactory(objectContext);
                var qualifier = new DynamicQualifier();
                qualifier.AppendCondition("PatientUid", id);
                qualifier.AppendCondition("Inactive", 0);
                var fetchSpecification = new FetchSpecification(factory.EntityMap)
                {
                    Qualifier = qualifier.Qualifer
                };

                // The factory is used only for its entity map; rows are fetched through the
                // context.
                var rxEligibilities = objectContext.GetObjects(fetchSpecification, false, GetObjectsRules.Default)
                                                   .Cast<PatienteRxEligibility>()
                                                   .ToList();

                // The main account's eligibility is looked up once in the same context and
                // compared against every row below.
                var mainAccountRxEligibility = GetMainAccounteRxEligibility(objectContext: objectContext, patientId: id);
                var patientRxEligibilities = new List<PatienteRxElgibilityDto>();
                if (rxEligibilities.Any())
                {
                    foreach (var item in rxEligibilities)
                    {
                        var patientRxEligibility = PatientMapper.MapeRxElgibility(item, objectContext);
                        // At most one row is flagged: the one that is also the main account's
                        // eligibility.
                        patientRxEligibility.IsMainAccountEligibility =
                            (mainAccountRxEligibility is not null) &&
                            (mainAccountRxEligibility.PatienteRxEligibilityUid == item.PatienteRxEligibilityUid);
                        patientRxEligibilities.Add(patientRxEligibility);
                    }
                }
                else
                {
                    // This branch runs only when the patient has no active eligibility. The newest
                    // one by download time is taken without the Inactive filter, and it is never
                    // flagged as main.
                    using (new ObjectContextUnloadType(objectContext,
                                                       typeof(PatienteRxEligibility)))
                    {
                        qualifier = new DynamicQualifier();
                        qualifier.AppendCondition("PatientUid", id);
                        fetchSpecification = new FetchSpecification<PatienteRxEligibility>(objectContext)
                        {
                            Qualifier = qualifier.Qualifer,
                            SortOrderings = new[] { new PropertyComparer("LastDownloadedDateTime", SortDirection.Descending) }
                        };

                        // FindFirst with the download-time sort takes the newest eligibility for
                        // the patient, active or not.
                        PatienteRxEligibility rxEligibility =
                            new PatienteRxEligibilityFactory(objectContext).FindFirst(
                                fetchSpecification);
                        if (rxEligibility != null)
                        {
                            var patientRxEligibility = PatientMapper.MapeRxElgibility(rxEligibility, objectContext);
                            patientRxEligibility.IsMainAccountEligibility = false;
                            patientRxEligibilities.Add(patientRxEligibility);
                        }
                    }
                }

                // The list holds either all active eligibilities or at most one fallback row.
                return patientRxEligibilities;
            }
        }

        /// <summary>
        /// Reminders join the patient's health maintenance rules to the rule list for names,
        /// turning minimum dates into nulls and computing PastDue.
        /// </summary>
        public IEnumerable<PatientHealthMaintenanceReminderDto> GetHealthMaintenanceRemindersById(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                var hmRules = new ListHMRuleFactory(objectContext).FindAllObjects();

                // The rules come from the LoadPatientHMRule procedure with IncludedAll set to 1.
                var patientHmRules = new PatientHMRuleFactory(objectContext)
                    .FetchEntityList("LoadPatientHMRule", new object[] { "@PatientUid", id, "@IncludedAll", 1 })
                    .Cast<PatientHMRule>();

                // This is an inner join, so a patient rule whose rule id has no list entry is
                // dropped; PastDue needs both rules active, the rule due and today strictly after
                // PastDueDate, so a PastDueDate equal to today gives false; in the sort, active
                // rows come first and null dates sort last under descending order.
                return patientHmRules.Join(
                                         hmRules.Cast<ListHMRule>(),
                                         pr => pr.HMRuleUid,
                                         lr => lr.HMRuleUid,
                                         (pr, lr) => new PatientHealthMaintenanceReminderDto
                                         {
                                             Name = lr.Name,
                                             DueDate = (DateTime?)(pr.DueDate == DateTime.MinValue ? (NeoDate)(DateTime?)null : pr.DueDate),
                                             PastDueDate = (DateTime?)(pr.PastDueDate == DateTime.MinValue ? (NeoDate)(DateTime?)null : pr.PastDueDate),
                                             PastDue = !lr.Inactive && !pr.Inactive && pr.IsDue && DateTime.Today > pr.PastDueDate,
                                             LastPerformDate = (DateTime?)(pr.LastPerformDate == DateTime.MinValue ? (NeoDate)(DateTime?)null : pr.LastPerformDate),
                                             LastPerformProviderUid = pr.LastPerformProviderUid,
                                             Inactive = pr.Inactive
                                         })
                                     .OrderBy(x => x.Inactive)
                                     .ThenByDescending(x => x.DueDate)
                                     .ThenByDescending(x => x.PastDueDate)
                                     .ToList();
            }
        }

        /// <summary>
        /// Reads the active main account for the person with its eligibility spanned, so the
        /// eligibility comes from the same fetch.
        /// </summary>
        private PatienteRxEligibility GetMainAccounteRxEligibility(ObjectContext objectContext, Guid patientId)
        {
            var factory = new AccountFactory(objectContext);
            var qualifier = new DynamicQualifier();
            qualifier.AppendCondition("PersonUid", patientId);
            qualifier.AppendCondition("Inactive", 0);
            qualifier.AppendCondition("IsMain", 1);
            // The span loads PatienteRxEligibility with the account, which the return statement
            // then reads.
            var fetchSpecification = new FetchSpecification(factory.EntityMap)
            {
                Qualifier = qualifier.Qualifer,
                Spans = new[] { "PatienteRxEligibility" }
            };

            // Only an active main account is considered. Its eligibility, or null, is returned.
            var account = objectContext.GetObject(fetchSpecification, GetObjectsRules.Default) as Account;
            return account?.PatienteRxEligibility;
        }

        /// <summary>
        /// Returns the main account's eligibility alone, or null when there is no active main
        /// account or it has none.
        /// </summary>
        public PatienteRxElgibilityDto GetMainAccountRxElgibility(Guid patientId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                var rxEligibility = GetMainAccounteRxEligibility(objectContext, patientId);
                if (rxEligibility == null)
                    return null;

                var patientRxEligibility = PatientMapper.MapeRxElgibility(rxEligibility, objectContext);
                // This row is the main account's by construction, so the flag is always set.
                patientRxEligibility.IsMainAccountEligibility = true;
                return patientRxEligibility;
            }
        }

        /// <summary>
        /// Pharmacies come sorted by DisplayOrder with the Pharmacy spanned, and one of them is
        /// marked preferred.
        /// </summary>
        public IEnumerable<PatientPharmacyDto> GetPharmacies(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(PatientPharmacy), true))
                {
                    Qualifier = new FluentDynamicQualifier().AppendCondition("PatientUid", id).Qualifier,
                    Spans = new[] { "Pharmacy" },
                    SortOrderings = new[] { new PropertyComparer("DisplayOrder", SortDirection.Ascending) }
                };

                var pharmacies = objectContext.GetObjects(fetchSpecification, false, GetObjectsRules.Default)
                                              .Cast<PatientPharmacy>()
                                              .MapType<PatientPharmacyDto>()
                                              .ToList();

                // The pharmacy with the lowest DisplayOrder is the preferred one. A null order
                // ranks as 9999, after any set order. Only one pharmacy is flagged.
                var preferredPharmacy = pharmacies.OrderBy(x => x?.DisplayOrder ?? 9999).FirstOrDefault();
                // An empty list leaves nothing flagged.
                if (preferredPharmacy != null)
                {
                    preferredPharmacy.IsPreferredPharmacy = true;
                }

                return pharmacies;
            }
        }

        public CommandResult<Guid> DeletePatientPharmacy(Guid id)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                // The row is read by primary key; an unknown id fails before anything is deleted.
                var patientPharmacy = objectContext.GetObjectFromTable<PatientPharmacy>(id, ObjectContext.LoadRules.Preferred);
                if (patientPharmacy == null)
                    return CommandResult.Failure<Guid>("PatientPharmacy is invalid");

                // Delete only marks the object; the removal reaches the database when SaveChanges
                // runs.
                patientPharmacy.Delete();
                objectContext.SaveChanges(true, 30);
            }

            // The id converts implicitly to the CommandResult return type after the save.
            return id;
        }

        public CommandResult<Guid> AddPatientPharmacy(Guid patientId, Guid pharmacyId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                var patient = objectContext.GetObjectFromTable<Patient>(patientId, ObjectContext.LoadRules.Preferred);
                if (patient == null)
                    return CommandResult.Failure<Guid>("Patient is invalid");

                // Pharmacy lookup happens only after the patient is found, so an invalid patient
                // is reported first.
                var pharmacy = new ListPharmacyFactory(objectContext).FindObject(pharmacyId);
                if (pharmacy == null)
                    return CommandResult.Failure<Guid>("Pharmacy is invalid");

                patient.AddPharmacy(pharmacy);
                objectContext.SaveChanges(true, 30);

                // The pharmacy list id is returned, not the id of the new patient pharmacy row.
                return pharmacyId;
            }
        }

        /// <summary>
        /// Rewrites DisplayOrder for the listed patient pharmacies in list order and saves them
        /// together.
        /// </summary>
        public CommandResult<Guid[]> PatientPharmacyOrder(Guid PatientId, Guid[] patientPharmacyGuidList)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                // Orders are assigned from the list position starting at 1. For example, [B, A]
                // gives B order 1 and A order 2. Every id in the list must belong to this patient,
                // because the qualifier fetches only the patient's rows.
                var displayOrder = 1;
                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(PatientPharmacy), true))
                {
                    Qualifier = new FluentDynamicQualifier()
                                    .AppendCondition("PatientUid", PatientId)
                                    .AppendInCondition("PatientPharmacyUid", patientPharmacyGuidList)
                                    .Qualifier,
                    Spans = new[] { "Pharmacy" },
                    SortOrderings = new[] { new PropertyComparer("DisplayOrder", SortDirection.Ascending) }
                };

                // Only this patient's rows with ids from the list are fetched, so the loop below
                // looks up among them.
                var patientPharmacies = objectContext.GetObjects(fetchSpecification, false, GetObjectsRules.Default)
                                                     .Cast<PatientPharmacy>();

                foreach (var patientPharmacy in patientPharmacyGuidList)
                {
                    patientPharmacies.FirstOrDefault(p => p.PatientPharmacyUid == patientPharmacy).DisplayOrder = displayOrder;
                    displayOrder++;
                }

                // One save writes all the new orders together.
                objectContext.SaveChanges(true, 30);
            }

            return patientPharmacyGuidList;
        }

        /// <summary>
        /// Renders the HL7 lab report for one observation order as a PDF.
        /// </summary>
        public CommandResult<ReportDto> GetObservationOrderPdf(Guid userId, Guid resultId)
        {
            // Empty ids fail with an empty message before any database work. The userId is passed
            // to the report as PatientUid.
            if (userId == Guid.Empty || resultId == Guid.Empty)
                return CommandResult.Failure<ReportDto>("");

            // Both ids go to the report as strings under the parameter names it reads.
            var reportParameters = new System.Collections.Specialized.NameValueCollection
                                   {
                                       { "PatientUid", userId.ToString() },
                                       { "ObservationOrderUid", resultId.ToString() }
                                   };

            byte[] document;
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository").AuditDescription("Generate Observation Order PDF"))
            {
                // The context is disposed right after rendering, before the audit call below.
                document = CreateDocument(SystemGuid.ReportHL7LabReport, reportParameters, objectContext);
            }

            if (document == null)
                return CommandResult.Failure<ReportDto>("");

            // The lab result view is audited only after a document was produced.
            _auditPatientRepository.AuditLabResult(resultId);

            // Success always carries the application/pdf content type.
            return CommandResult.Success(new ReportDto { ByteArray = document, ContentType = "application/pdf" });
        }

        /// <summary>
        /// Returns a stored PDF attachment as it is or renders other types into a PDF through the
        /// print attachment report.
        /// </summary>
        public CommandResult<ReportDto> GetAttachmentPdf(Guid userId, Guid attachmentId)
        {
            if (userId == Guid.Empty || attachmentId == Guid.Empty)
                return CommandResult.Failure<ReportDto>("");

            byte[] document;
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository").AuditDescription("Generate Attachment PDF"))
            {
                // The patient is loaded by the user id, and the report header and printed-by name
                // are taken from it.
                var patient = objectContext.GetObjectFromTable<Patient>(userId, ObjectContext.LoadRules.Preferred);
                var attachment = new AttachmentFactory(objectContext).FindObject(attachmentId);
                var attachmentContents = AttachmentMapper.MapToAttachment(attachment);

                // Stored PDFs are returned as they are, and empty data counts as no document. Any
                // other file type is rendered through the print-attachment report.
                if (attachmentContents.Extension != null && attachmentContents.Extension.ToUpper() == "PDF")
                {
                    // Upper-casing the extension makes "pdf", "Pdf" and "PDF" all take this
                    // branch.
                    document = attachmentContents.Data.Length == 0 ? null : attachmentContents.Data;
                }
                else
                {
                    // The parameters carry the patient's name and a header built from the
                    // attachment's group and visit.
                    var reportParameters = CreateAttachmentParameters(attachment, patient);
                    document = CreateDocument(SystemGuid.ReportPrintAttachmentNoNote, reportParameters, objectContext);
                }
            }

            return document != null
                ? CommandResult.Success(new ReportDto { ByteArray = document, ContentType = "application/pdf" })
                : CommandResult.Failure<ReportDto>("");
        }

        /// <summary>
        /// Lists educational forms assigned to the patient's visits through the LoadPortalEduForms
        /// procedure.
        /// </summary>
        public IEnumerable<EduFormDto> GetAssignedEducationalForms(Guid id)
        {
            // This context is opened through DBContext.GetObjectContext with a name and a true
            // flag, unlike the default context used elsewhere.
            using (var objectContext = _dbContextProvider.DBContext.GetObjectContext("GetEducationalMaterial", true))
            {
                // Rows without an edu form id or on struck-out visits are dropped, and the Visit
                // is read for every remaining row.
                return new VisitEduFormFactory(objectContext)
                       .FetchEntityList("LoadPortalEduForms", new object[] { "@PatientUid", id })
                       .Cast<VisitEduForm>()
                       .Where(visitEduForm => visitEduForm.EduFormUid != Guid.Empty
                                              && visitEduForm.Visit.VisitTypeUid != SystemGuid.VisitType_StrikeOut)
                       .MapType<EduFormDto>()
                       .ToList();
            }
        }

        /// <summary>
        /// Groups educational materials by the names of the assigned forms and lists the languages
        /// they come in.
        /// </summary>
        public ReferenceMaterialInfoDto GenerateReferenceMaterialInfoDto(Guid id, IEnumerable<EduFormDto> assignedEduList)
        {
            IList<LanguageDto> languages = new List<LanguageDto>();
            IList<EduFormGroupDto> educationalMaterialGroups = new List<EduFormGroupDto>();

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientDetailsRepository"))
            {
                // The assigned list is enumerated once into memory, because it is read several
                // times below.
                var assignedEduForms = assignedEduList.ToList();
                // With no assigned forms, no lookup happens and both lists come back empty.
                if (assignedEduForms.Count > 0)
                {
                    var eduFormNames = assignedEduForms.Select(educationalFormValue => educationalFormValue.Name).ToList();

                    var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ListEduForm), true))
                    {
                        // Materials are matched by name only, so every material sharing an
                        // assigned form's name is returned.
                        Qualifier = new FluentDynamicQualifier().AppendInCondition("Name", eduFormNames).Qualifier,
                        NoLock = true,
                        Spans = new[] { "Attachment" }
                    };

                    var educationalMaterials = objectContext.GetObjects(fetchSpecification, false, GetObjectsRules.Default)
                                                            .Cast<ListEduForm>()
                                                            .MapType<EducationalMaterialDto>()
                                                            .ToList();

                    foreach (var educationalFormValue in assignedEduForms)
                    {
                        // Groups follow the assigned list, so a name assigned twice yields two
                        // groups with the same materials.
                        var eduFormGroup = new EduFormGroupDto
                        {
                            Forms = educationalMaterials.FindAll(x => x != null && x.Name == educationalFormValue.Name).Distinct(),
                            GroupName = educationalFormValue.Name
                        };

                        // Assigned forms with no matching material produce no group.
                        if (eduFormGroup.Forms.Count() != 0)
                        {
                            educationalMaterialGroups.Add(eduFormGroup);
                        }
                    }

                    // Languages come from all fetched materials, including those that fall in no
                    // group.
                    foreach (var educationalMaterial in educationalMaterials)
                    {
                        // Languages are collected once each, in first-seen order.
                        if (educationalMaterial != null && !languages.Contains(educationalMaterial.Language))
                        {
                            languages.Add(educationalMaterial.Language);
                        }
                    }
                }
            }

            return new ReferenceMaterialInfoDto
            {
                Languages = languages,
                EducationalMaterial = educationalMaterialGroups
            };
        }

        /// <summary>
        /// Returns an attachment's content, optionally rendered as a PDF, with XML edu forms turned
        /// into HTML.
        /// </summary>
        public CommandResult<PatientPortalAttachmentDto> GetAttachment(Guid userId, Guid attachmentId, bool generatePdf = false)
        {
            if (userId == Guid.Empty || attachmentId == Guid.Empty)
                return CommandResult.Failure<PatientPortalAttachmentDto>("");

            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository").AuditDescription("Generate EduForm Attachment Doc"))
            {
                // The patient is needed only for the PDF parameters.
                var patient = objectContext.GetObjectFromTable<Patient>(userId, ObjectContext.LoadRules.Preferred);

                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Attachment), true))
                {
                    Qualifier = Qualifier.Format("AttachmentUid={0}", attachmentId),
                    NoLock = true
                };

                // The attachment is read by its id with NoLock and mapped into its content,
                // extension and file name.
                var attachment = objectContext.GetObject<Attachment>(fetchSpecification);
                var attachmentContents = AttachmentMapper.MapToAttachment(attachment);

                // When generatePdf is set, every attachment is rendered as a PDF report. The XML
                // handling below applies only when it is not set.
                if (generatePdf)
                {
                    // Rendering replaces the data and sets the extension to pdf, so the original
                    // type is not kept.
                    var reportParameters = CreateAttachmentParameters(attachment, patient);
                    attachmentContents.Data = CreateDocument(SystemGuid.ReportPrintAttachmentNoNote, reportParameters, objectContext);
                    attachmentContents.Extension = "pdf";
                }
                else if (attachmentContents.Extension != null && attachmentContents.Extension.ToUpper() == "XML")
                {
                    // An XML attachment tied to an edu form is rendered to HTML. Without an edu
                    // form, the raw XML is returned unchanged.
                    var eduForm = _attachmentRepository.GetListEduForm(objectContext, attachmentId);
                    if (eduForm != null)
                    {
                        // The edu form and attachment are rendered to an HTML string and then
                        // encoded to bytes, and the extension becomes html.
                        var eduFormHtml = PatientPortalUtilities.GetMcKessonEduForm(eduForm, attachment);
                        attachmentContents.Data = PatientPortalUtilities.ConvertStringToByteArray(eduFormHtml);
                        attachmentContents.Extension = "html";
                    }
                }

                // Null data, such as a report that produced nothing, is a failure with an empty
                // message.
                return attachmentContents.Data == null
                    ? CommandResult.Failure<PatientPortalAttachmentDto>("")
                    : CommandResult.Success(new PatientPortalAttachmentDto
                    {
                        Data = attachmentContents.Data,
                        Extension = attachmentContents.Extension,
                        FileName = attachmentContents.FileName
                    });
            }
        }

        /// <summary>
        /// Returns active drug allergies grouped by patient history, one group per history entry.
        /// </summary>
        public IEnumerable<PatientMedicationAllergyGroupDto> GetMedicationAllergies(Guid patientId)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                // Only active history rows in the drug allergy group are read, unlike
                // GetAllergiesNeo, which keeps inactive ones.
                var qualifier = Qualifier.Format(
                    "PatientHistory.PatientUid = {0} AND PatientHistory.HistoryGroupUid = {1} AND PatientHistory.InactiveDate = null",
                    patientId, SystemGuid.HistoryGroupDrugAllergy);
                var fetchSpecification =
                    new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(PatientHistoryDetail), true))
                    {
                        Qualifier = qualifier,
                        NoLock = true,
                        Spans =
                            new[]
                            {
                                PatientHistoryDetail.PropertyNames.PatientHistory,
                                "PatientHistory.Visit"
                            }
                    };

                // CreateGroup is the result selector, so each history id yields one group holding
                // its detail rows; three details where two share a history id give two groups.
                var items =
                    objectContext.GetObjects(fetchSpecification, false, GetObjectsRules.Default)
                                 .MapType<PatientMedicationAllergyDto>()
                                 .GroupBy(x => x.PatientHistoryId, x => x, CreateGroup).ToList();
                return items;
            }
        }

        /// <summary>
        /// Accounts come from the entity repository and are only mapped here.
        /// </summary>
        public IEnumerable<AccountDto> GetAccounts(Guid patientId)
        {
            return _patientEntityRepository.GetAccountsForPatient(patientId).MapType<AccountDto>().ToList();
        }

        /// <summary>
        /// Returns the patient's active cases, open ones only unless closed cases are asked for.
        /// </summary>
        public IEnumerable<PatientCaseDto> GetPatientCases(Guid patientId, bool includeClosedCases = false)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                var qualifier = new FluentDynamicQualifier()
                                    .AppendCondition("Inactive", false)
                                    .AppendCondition("PatientUid", patientId);

                // Without closed cases, only cases with no end date are returned. Inactive cases
                // are always excluded.
                if (!includeClosedCases)
                {
                    qualifier.AppendCondition("EndDate", null);
                }

                // The spans load the account, case type, and the phase with its case type and time
                // type for the mapper.
                var fetchSpecification = new FetchSpecification(typeof(PatientCase))
                {
                    Qualifier = qualifier.Qualifier,
                    Spans = new[]
                    {
                        nameof(PatientCase.Account),
                        nameof(PatientCase.CaseType),
                        $"{nameof(PatientCase.CaseTypePhase)}.{nameof(CaseTypePhase.CaseType)}",
                        $"{nameof(PatientCase.CaseTypePhase)}.{nameof(CaseTypePhase.TimeType)}"
                    }
                };

                // Each case maps to one DTO, in fetch order.
                return objectContext.GetObjects(fetchSpecification, false, GetObjectsRules.Default)
                                    .MapType<PatientCaseDto>()
                                    .ToList();
            }
        }

        /// <summary>
        /// Used as the result selector of GroupBy, so the group is never empty there. The
        /// first-item null checks only matter for other callers.
        /// </summary>
        private static PatientMedicationAllergyGroupDto CreateGroup(
            Guid key, IEnumerable<PatientMedicationAllergyDto> group)
        {
            // The group is copied into a list once so it can be read for the first item and stored
            // as the group's rows.
            var enumerable = group.ToList();

            var first = enumerable.FirstOrDefault();
            // Group-level fields such as the allergen and the visit are taken from the first row
            // of the group.
            return new PatientMedicationAllergyGroupDto
            {
                PatientHistoryId = key,
                Allergen = first != null ? first.Allergen : string.Empty,
                VisitId = first?.VisitId,
                VisitTypeId = first?.VisitTypeId,
                VisitIsCompleted = first != null ? first.VisitIsCompleted : false,
                PatientMedicationAllergy = enumerable
            };
        }

        /// <summary>
        /// Looks up the report, gets its print settings and asks the printer service for the bytes;
        /// callers treat a null result as failure.
        /// </summary>
        private byte[] CreateDocument(Guid reportId, System.Collections.Specialized.NameValueCollection reportParameters, ObjectContext oc)
        {
            //get report
            var report = new ListReportFactory(oc).FindObject(reportId);

            //get Print settings
            var reportPrintSetting = new PrintSetHelper().GetReportPrintSettings(oc, Guid.Empty, report);
            //Create Document
            return _prmLocalReportPrinterService.CreateDocument(report, reportPrintSetting, reportParameters);
        }

        /// <summary>
        /// Builds the three parameters that the print attachment report reads.
        /// </summary>
        private System.Collections.Specialized.NameValueCollection CreateAttachmentParameters(
            Attachment attachment,
            Patient patient)
        {
            // PrintedBy carries the patient's own full name. Notes is passed as null for every
            // attachment.
            string printedBy = patient.Person.FullName;

            // The header text combines a name caption and an optional visit date.
            var header = CreateAttachmentHeaderParameter(attachment, patient);

            return new System.Collections.Specialized.NameValueCollection
                   {
                        { "PrintedBy", printedBy },
                        { "Header", header },
                        { "Notes", null }
                   };
        }

        /// <summary>
        /// The caption is the patient's report caption. Failing that, it comes from the first group
        /// link's person, then from its responsible party or that party's patient. The first link's
        /// visit date is appended in MM-dd-yyyy form after the words " Visit Date ".
        /// </summary>
        private string CreateAttachmentHeaderParameter(Attachment attachment, Patient patient)
        {
            // The date stays empty unless a visit is found on the first link, and only then is it
            // appended.
            var visitDate = string.Empty;

            var patientName = string.Empty;
            if (patient != null)
            {
                patientName = patient.ReportCaption;
            }

            // All three checks must pass before index 0 is read, so an empty or missing link list
            // leaves the patient caption alone.
            if (attachment.AttachmentGroup != null && attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup != null && attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup.Count > 0)
            {
                // Only the first link in the group is consulted for both the date and the fallback
                // name.
                if (attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup[0].Visit != null)
                    visitDate = attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup[0].Visit.VisitDate.ToString("MM-dd-yyyy");
                if (string.IsNullOrEmpty(patientName))
                {
                    var accountRelation = attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup[0].AccountResponsibleParty;
                    // A linked person wins over the responsible party when both are present.
                    if (attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup[0].Person != null)
                        patientName = attachment.AttachmentGroup.RelAttachmentGroupAttachmentGroup[0].Person.PatientPerson.ReportCaption;
                    else if (accountRelation != null)
                    {
                        if (accountRelation.Person != null && accountRelation.Person.PatientPerson != null)
                        {
                            patientName = accountRelation.Person.PatientPerson.ReportCaption;
                        }
                        else
                        {
                            // With no patient record behind the party's person, the responsible
                            // party's own caption is used.
                            patientName = accountRelation.ReportCaption;
                        }
                    }
                }
            }
            // For example, a caption with a visit gives "<caption> Visit Date <MM-dd-yyyy>", and
            // an empty caption with no visit gives an empty string.
            if (!string.IsNullOrEmpty(visitDate))
                patientName += @" Visit Date " + visitDate;

            return patientName;
        }

        /// <summary>
        /// Gathers the patient's details, partners, account party, contacts, insurance, pharmacies,
        /// appointments and visits into one object.
        /// </summary>
        public PatientData GetPatientInformation(Guid patientUid, Guid appointmentUid, Guid visitUid, Guid accountUid)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                var dto = new PatientData();
                // The graph is loaded through the LoadPatientInformation procedure.
                var patientInfo = oc.FetchObjectGraph<Patient>("LoadPatientInformation", patientUid);

                // The full ObjectExtensions name picks that Map overload among the several
                // imported Map extensions.
                dto.Patient = AppService.Frameworks.Core.Extensions.ObjectExtensions.Map<PatientInformationDto>(patientInfo);

                // Partners, account and contacts are filled even when the patient graph below is
                // null.
                var partners = IntegrationPartnerUtil.GetHIEPartnersForPatient(oc, patientUid);
                dto.Partners = partners.Select(p => p.Map<HIEPartnerDto>()).ToList();

                // The account is read by the given account id, not looked up from the patient.
                var account = oc.GetObjectFromTable<Account>(accountUid, ObjectContext.LoadRules.Preferred);
                dto.AccountResponsibleParty = account.Map<AccountResponsiblePartyDto>();

                var contacts = new ViewPersonContactFactory(oc).Find("PersonUid = {0}", patientUid).ToList();
                dto.Contacts = contacts.Select(c => c.Map<ContactDto>()).ToList();

                if (patientInfo != null)
                {
                    var primaryInsurance =
                        patientInfo
                            .GetPrimaryInsurance(accountUid);

                    dto.Insurance = primaryInsurance.Map<InsuranceDto>();

                    // This list holds every pharmacy in the list table, not only the patient's
                    // own.
                    var pharmacies =  new ListPharmacyFactory(patientInfo.Context)
                        .FindAllObjects();

                    // The full pharmacy list is mapped into the DTO.
                    dto.Pharmacies = pharmacies.Select(p => p.Map<PharmacyDto>())
                                               .ToList();

                    //Appointments
                    var appPastAndToday = patientInfo.AppointmentPatient
                                              .Where(a => a.StartDateTime <= DateTime.Today)
                                              .OrderByDescending(t => t.StartDateTime);

                    // Previous appointments are those starting at or before midnight at the start
                    // of today, newest first.
                    dto.PreviousAppointments =
                        appPastAndToday.Map<List<AppointmentDto>>();

                    // This is the strict counterpart of the filter above, so each appointment
                    // falls in exactly one of the two lists. It includes every appointment later
                    // today as well as those on future days.
                    var appToday = patientInfo.AppointmentPatient
                                              .Where(a => a.StartDateTime > DateTime.Today)
                                              .OrderBy(t => t.StartDateTime);

                    dto.FutureAppointments =
                        appToday.Map<List<AppointmentDto>>();

                    //visits
                    var visits = new ViewVisitFactory(patientInfo.Context).Find("PatientUid={0}", patientUid)
                        .OrderByDescending(t => t.VisitDate);

                    // Visits are read from ViewVisit, newest first, with no limit.
                    dto.PreviousVisits = visits.Select(v => v.Map<VisitDto>()).ToList();
                }

                return dto;
            }
        }

        /// <summary>
        /// A shorter summary of the same graph: five past appointments, two upcoming ones and five
        /// visits.
        /// </summary>
        public PatientInfoVisitsDto GetPatientInformationVisits(Guid patientUid)
        {
            using (var oc = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                var dto = new PatientInfoVisitsDto();
                var patientInfo = oc.FetchObjectGraph<Patient>("LoadPatientInformation", patientUid);

                // A null graph leaves every list on the DTO unset.
                if (patientInfo != null)
                {
                    //Appointments
                    var appPastAndToday = patientInfo.AppointmentPatient
                                              .Where(a => a.StartDateTime <= DateTime.Today)
                                              .OrderByDescending(t => t.StartDateTime).Take(5);

                    // The five most recent past appointments, newest first.
                    dto.PreviousAppointments =
                        appPastAndToday.Map<List<AppointmentDto>>();

                    // Only the next two upcoming appointments are kept, ordered soonest first.
                    // Anything later today already counts as upcoming.
                    var appToday = patientInfo.AppointmentPatient
                                              .Where(a => a.StartDateTime > DateTime.Today)
                                              .OrderBy(t => t.StartDateTime).Take(2);

                    dto.FutureAppointments =
                        appToday.Map<List<AppointmentDto>>();

                    //visits
                    var visits = new ViewVisitFactory(patientInfo.Context).Find("PatientUid={0}", patientUid)
                                                                           .OrderByDescending(t => t.VisitDate)
                                                                           .Take(5);

                    // The five newest visits by VisitDate.
                    dto.PreviousVisits = visits.Select(v => v.Map<VisitDto>()).ToList();
                }

                return dto;
            }
        }

        /// <summary>
        /// Loads one patient by person id with person, service site and provider spanned and maps
        /// it for the facility portal.
        /// </summary>
        public FacilityPatientDetailsDto GetFacilityPatientDetails(Guid id)
        {
            var dto = new FacilityPatientDetailsDto();
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository"))
            {
                var fetchSpecification = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(
                    typeof(Patient), true))
                {
                    Qualifier = Qualifier.Format("PersonUid = {0}", id),
                    NoLock = true,
                    Spans = new[] { "Person", "Patient.ListServiceSite", "Patient.Provider" }
                };

                // The empty DTO created above is replaced by the mapped result.
                var obj = (Patient)objectContext.GetObject(fetchSpecification, GetObjectsRules.Default);
                dto = _facilityPatientDetailDtoMapper.Map(obj);
            }

            return dto;
        }

        /// <summary>
        /// Reads the story through GetContent in a context of its own.
        /// </summary>
        public CommandResult<PatientStoryDto> GetPatientStory(Guid patientId)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository.GetPatientStory"))
            {
                return GetContent(objectContext, patientId);
            }
        }

        /// <summary>
        /// Saves new story content for the patient and returns the stored value.
        /// </summary>
        public CommandResult<PatientStoryDto> UpdatePatientStory(Guid patientId, PatientStoryDto patientStoryDto)
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository.UpdatePatientStory"))
            {
                // An unknown patient fails before anything is changed.
                var patient = objectContext.GetObject<cyviRix.Prm.BusinessObject.Patient>(patientId);

                if (patient == null)
                    return CommandResult.Failure<PatientStoryDto>("patientId is invalid");

                // The story is saved with an audit entry and then re-read through GetContent, so
                // the caller gets the stored value.
                patient.PatientStory = patientStoryDto.Content;
                // The save is audited with fixed source names.
                ObjectContextUtil.SaveChangesWithAudit(objectContext, "Generic API", "PatientRepository.UpdatePatientStory");

                // The same context reads the story back, so the caller sees the value just saved.
                return GetContent(objectContext, patientId);
            }
        }

        /// <summary>
        /// Creates the patient through the patient entity service from the intake data.
        /// </summary>
        public CommandResult<PatientDto> CreatePatient(PatientCreationDto patient)
        {
            // Intake fields are copied one by one; fields not listed here do not reach the
            // command.
            var command = new AppService.DomainLayer.Patients.Commands.CreatePatientCommand
            {
                FirstName = patient.FirstName,
                LastName = patient.LastName,
                BirthDate = patient.BirthDate,
                GenderId = patient.GenderId,
                PhoneTypeId = patient.PhoneTypeId,
                PhoneNumber = patient.PhoneNumber,
                Race = patient.Race,
                MedicalRecordNumber = patient.MedicalRecordNumber,
                Address = patient.Address,
                SocialSecurityNumber = patient.SocialSecurityNumber
            };

            // The entity service does the creation; this class only builds the command and maps
            // the result.
            var result = _patientEntityService.CreatePatientEntity(command);
            // A failure is converted to the DTO result type and returned without mapping.
            if (result.ConvertIfFailure(out CommandResult<PatientDto> failure))
            {
                return failure;
            }

            return CommandResult.Success(_patientEntityMapper.Map(result.Result));
        }

        /// <summary>
        /// Checks through ViewFindAttachments whether the attachment is linked to the patient.
        /// </summary>
        public bool VerifyAttachmentOwnership(Guid patientId, Guid attachmentId)
        {
            var hasMatch = false;
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("PatientRepository.VerifyAttachmentOwenership"))
            {
                // Both conditions are ANDed, so the row must match the person and the attachment.
                var dq = new DynamicQualifier();
                dq.AppendCondition(ViewFindAttachments.PropertyNames.PersonUid, patientId);
                dq.AppendCondition(ViewFindAttachments.PropertyNames.AttachmentUid, attachmentId);
                // Ownership holds only when exactly one row links this patient to this attachment.
                // Zero rows, or several, return false.
                if (objectContext.GetObjects<ViewFindAttachments>(new FetchSpecification(typeof(ViewFindAttachments)) { Qualifier = dq.Qualifer }).Count == 1)
                {
                    hasMatch = true;
                }
            }
            return hasMatch;
        }

        /// <summary>
        /// This reads through the context it is given, so after an update it sees the saved story.
        /// </summary>
        private CommandResult<PatientStoryDto> GetContent(ObjectContext objectContext, Guid patientId)
        {
            // Reading through the given context lets UpdatePatientStory see its own saved change.
            var patient = objectContext.GetObject<cyviRix.Prm.BusinessObject.Patient>(patientId);
            if (patient == null)
                return CommandResult.Failure<PatientStoryDto>("patientId is invalid");

            return CommandResult.Success(
                new PatientStoryDto
                {
                    Content = patient.PatientStory
                });
        }
    }
}
