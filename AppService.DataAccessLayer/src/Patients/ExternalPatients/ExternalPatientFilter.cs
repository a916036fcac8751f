/*
 * Loads the rows for a saved external-patient list filter and turns them into DTOs.
 * GetExternalPatients looks up the filter by id, initialises the inherited base with the database
 * context and the current user id, and then runs three fetches: hospital-round view rows that
 * match the filter criteria, patient records for those rows, and superbills on a chosen day. It
 * joins the results in memory by patient id, maps each row through the patient mapper service and
 * sorts the list by patient name. The constructor stores the object context in the inherited
 * field, and every fetch goes through it.
 */
using AppService.Core.Models.Patients;
using AppService.Core.Models.Users;
using AppService.DomainLayer.Patients.Interfaces;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Util;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace AppService.DataAccessLayer.Patients.ExternalPatients
{
    public class ExternalPatientFilter : cyviRix.FrameworkBO.Util.ExternalPatientFilter
    {
        private readonly IDBContext _dbContext;
        private readonly CurrentUser _currentUser;
        private readonly IPatientMapperService _patientMapperService;

        public ExternalPatientFilter(
            IDBContext dbContext,
            ObjectContext objectContext,
            CurrentUser currentUser,
            IPatientMapperService patientMapperService)
        {
            _dbContext = dbContext;
            // objectContext is an inherited field, so it must be set here before
            // GetExternalPatients builds its ListFilterFactory from it.
            this.objectContext = objectContext;
            _currentUser = currentUser;
            _patientMapperService = patientMapperService;
        }

        public List<ExternalPatientDto> GetExternalPatients(Guid externalPatientFilterId, int? maxRows, DateTime? filterForHasCharge)
        {
            var factory = new ListFilterFactory(objectContext);
            var filter = factory.FindObject(externalPatientFilterId);

            // An unknown filter id returns an empty list before Init runs, so nothing is fetched.
            if (filter == null)
            {
                return new List<ExternalPatientDto>();
            }

            Init(_dbContext, _currentUser.UserId);

            var viewHospitalRounds = GetViewHospitalRounds(maxRows, filter);

            var patientIds = viewHospitalRounds.Select(e => e.PatientUid).ToArray();

            // ToDictionary throws if two patient records share a PersonUid. The lookup below
            // throws if a round row has no matching patient record.
            var patients = GetAllPatientsById(patientIds, objectContext)
                    .ToDictionary(e => e.PersonUid, e => e);

            var visits = GetPatientIdsWithChargesForDate(filterForHasCharge, patientIds, objectContext);

            return viewHospitalRounds.Select(e =>
            {
                // This is false whenever no date was given, because the superbill set is then
                // empty and the null check short-circuits.
                var hasChargeForDateInGridFilter =
                     filterForHasCharge != null
                     && visits.Contains(e.PatientUid);

                var findPatients = patients[e.PatientUid];
                return _patientMapperService.MapExternalPatientData(e, findPatients, hasChargeForDateInGridFilter);
            }).OrderBy(e => e.PatientName).ToList();
        }
        #region private methods
        private List<ViewHospitalRound> GetViewHospitalRounds(
            int? maxRows,
            ListFilter filter
            )
        {
            var limit = 0;
            // The qualifier and the row limit both come from the filter criteria. A limit of 0
            // means no limit.
            var dqualifier = GetDynamicQualiferForExternalPatientFilter(filter.Criteria, out limit);

            var fetch = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewHospitalRound), true))
            {
                Qualifier = dqualifier.Qualifer
            };
            // maxRows only tightens a limit the filter already sets. For example, a limit of 50
            // with maxRows 20 gives 20, but a limit of 0 with maxRows 20 stays unlimited, because
            // maxRows is ignored.
            if (limit > 0 && maxRows != null)
            {
                limit = Math.Min(limit, maxRows.Value);
            }

            if (limit > 0)
            {
                fetch.FetchLimit = limit;
            }

            return objectContext.GetObjects(fetch).Cast<ViewHospitalRound>().ToList();
        }

        private IEnumerable<ViewFindPatient> GetAllPatientsById(Guid[] patientIds, ObjectContext oc)
        {
            var dqualifier = new DynamicQualifier();
            dqualifier.AppendInCondition("PersonUid", patientIds);

            var fetch = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(ViewFindPatient), true))
            {
                Qualifier = dqualifier.Qualifer
            };

            return oc.GetObjects(fetch).Cast<ViewFindPatient>();
        }

        /// <summary>
        /// Returns the ids of patients in patientIds who have at least one superbill starting on
        /// the given day, or an empty set when no date is given.
        /// </summary>
        private HashSet<Guid> GetPatientIdsWithChargesForDate(
            DateTime? hasChargeDate,
            Guid[] patientIds,
            ObjectContext oc)
        {
            var visits = new HashSet<Guid>();

            if (hasChargeDate != null)
            {
                var dayStart = hasChargeDate.Value;
                // The window is half-open, [start, start + 24h). A value at midnight covers that
                // calendar day, while a value with a time part covers the 24 hours from that time.
                var dayEnd = dayStart.AddHours(24);

                var dqualifier = new DynamicQualifier();
                dqualifier.AppendInCondition("PatientUid", patientIds);
                dqualifier.AppendCondition(
                    "ServiceDateStart",
                    DynamicQualifier.ComparisonType.GreaterThanOrEqual,
                    dayStart);
                dqualifier.AppendCondition(
                    "ServiceDateStart",
                    DynamicQualifier.ComparisonType.LessThan,
                    dayEnd);

                var fetch = new FetchSpecification(ObjectContext.EntityMapFactory.GetMap(typeof(Superbill), true))
                {
                    Qualifier = dqualifier.Qualifer
                };

                // The HashSet collapses several superbills for one patient into a single id, so
                // the Contains check above runs in constant time.
                visits = new HashSet<Guid>(oc.GetObjects(fetch).Cast<Superbill>().Select(e => e.PatientUid));
            }

            return visits;
        }
        #endregion
    }
}
