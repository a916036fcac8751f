/*
 * Answers chart-access questions for the Web API's current user by loading that user's
 * restrictions from the database through ChartAccessUtilities. The base ChartAccessUtility calls
 * the protected overrides to get restricted patient, visit and observation-order ids, while the
 * public methods answer yes or no directly. Each lookup uses the current user's id, or Guid.Empty
 * when no user is set.
 */
using System;
using System.Collections.Generic;
using AppService.Core.Services.Users;
using cyviRix.FrameworkBO.Interfaces;
using Neo.Core;

namespace cyviRix.FrameworkBO.Util.ChartAccess
{
    /// <summary>
    /// Chart restrictions of the REST API's current user. The API has no break-glass dialog, so a
    /// restricted chart or visit stays closed: access is granted only where nothing restricts it.
    /// </summary>
    public class ServerChartAccessUtility : ChartAccessUtility, IChartAccessUtility
    {
        private readonly IAppServerDbContext _dbContext;
        private readonly ICurrentUserContext _currentUserContext;

        public ServerChartAccessUtility(IAppServerDbContext dbContext, ICurrentUserContext currentUserContext)
        {
            _dbContext = dbContext;
            _currentUserContext = currentUserContext;
        }

        private Guid UserUid => _currentUserContext.CurrentUser?.UserId ?? Guid.Empty;

        protected override bool HasCurrentUserAlreadyBrokenGlassForThisPatientChart(Guid patientUid) => false;

        protected override bool HasCurrentUserAlreadyBrokenGlassForThisVisit(Guid visitUid) => false;

        /// <summary>
        /// This override and the next load the same data with the same arguments; each builds a new
        /// ChartAccessUtilities and leaves the last two filters null.
        /// </summary>
        protected override RestrictedPatientList GetRestrictedUidLists(List<Guid> patientUids) =>
            new ChartAccessUtilities().LoadOnlyRestrictedPatientAndVisitUids(_dbContext.DBContext, UserUid, patientUids, null, null);

        protected override RestrictedPatientList GetOnlyRestrictedPatientAndVisitUids(List<Guid> patientUids) =>
            new ChartAccessUtilities().LoadOnlyRestrictedPatientAndVisitUids(_dbContext.DBContext, UserUid, patientUids, null, null);

        protected override RestrictedPatientList GetOnlyRestrictedObservationOrderUids(List<Guid> patientUids) =>
            new ChartAccessUtilities().LoadOnlyRestrictedObsservationOrderUids(_dbContext.DBContext, UserUid, patientUids, null, null);

        public bool RequestAccessToVisit(Guid patientUid, Guid visitUid)
        {
            // This overload opens its own object context and disposes it when the check returns;
            // callers that already hold a context use the next overload.
            using (ObjectContext context = _dbContext.GetDefaultObjectContext(nameof(ServerChartAccessUtility)))
            {
                return RequestAccessToVisit(patientUid, visitUid, context);
            }
        }

        public bool RequestAccessToVisit(Guid patientUid, Guid visitUid, ObjectContext objectContext)
        {
            // A missing patient or visit id leaves nothing to check, so access is granted without
            // a database call.
            if (patientUid == Guid.Empty || visitUid == Guid.Empty) return true;
            // Only a status of exactly 2 grants access; any other value refuses it.
            return GetPatientVisitAccessStatus(UserUid, patientUid, visitUid, objectContext) == 2;
        }

        public bool GrantAccessToListOfPatients(List<Guid> patientUids)
        {
            // A null or empty list grants access. Otherwise a single restricted patient refuses
            // the whole list, and a null lookup result counts as none restricted.
            if (patientUids == null || patientUids.Count == 0) return true;
            using (ObjectContext context = _dbContext.GetDefaultObjectContext(nameof(ServerChartAccessUtility)))
            {
                var restricted = ChartAccessUtilities.FetchRestrictedPatients(context, UserUid, patientUids);
                return restricted == null || restricted.Count == 0;
            }
        }

        public bool GrantAccessToPatient(Guid patientUid) => GrantAccessToListOfPatients(new List<Guid> { patientUid });

        public bool IsUserInEmergencyPatientChartAccessGroup(Guid userUid) => false;
    }
}
