/*
 * Builds the facility portal properties of the current user. Two fetch specifications, each given
 * the user's uid, load the patient programs and the service sites linked to that user. Each
 * filters on three inactive flags and sorts by name, and the results are mapped into one DTO. An
 * empty user uid returns the DTO at once, with its program and site lists left unassigned. Both
 * queries share one object context, which is disposed on return.
 */
using System.Linq;
using AppService.Core.Repositories.FacilityPortal;
using AppService.Frameworks.Validation;
using AppService.Core.Services.Users;
using Neo.Core;
using AppService.Core.Models.FacilityPortal;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.FacilityPortal
{
    public class FacilityPortalUserPropertiesRepository : IFacilityPortalUserPropertiesRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly ICurrentUserContext _currentUserContext;

        public FacilityPortalUserPropertiesRepository(IAppServerDbContext dbContextProvider, ICurrentUserContext currentUserContext)
        {
            _dbContextProvider = dbContextProvider;
            _currentUserContext = currentUserContext;
        }

        public CommandResult<FpUserPropertiesDto> GetFacilityPortalUserProperties()
        {
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(FacilityPortalUserPropertiesRepository)))
            {
                var response = new FpUserPropertiesDto();

                var userUid = _currentUserContext.CurrentUser.UserId;

                // With Guid.Empty no query runs, and returning the DTO relies on its conversion to
                // CommandResult.
                if (userUid == System.Guid.Empty)
                    return response;

                // eMapArgs passes the user uid as the argument of the
                // GetPatientProgramsForFacilityPortalUser mapping.
                var fsPatientProgram = new FetchSpecification<GetPatientProgramsForFacilityPortalUser>(objectContext)
                {
                    eMapArgs = new object[] { userUid }
                };

                // Each appended condition requires its flag to be false: PersonInactive,
                // RelPatientProgramPersonWebInactive and PatientProgramInactive.
                var fsPatientProgramQualifier = new Neo.Core.Qualifiers.DynamicQualifier();
                fsPatientProgramQualifier.AppendCondition("PersonInactive", false);
                fsPatientProgramQualifier.AppendCondition("RelPatientProgramPersonWebInactive", false);
                fsPatientProgramQualifier.AppendCondition("PatientProgramInactive", false);

                fsPatientProgram.Qualifier = fsPatientProgramQualifier.Qualifer;

                fsPatientProgram.SortOrderings = new[]
                {
                    new PropertyComparer(nameof(GetPatientProgramsForFacilityPortalUserBase.PatientProgramName), SortDirection.Ascending)
                };

                // GetObjects runs the query. Each row is reduced to its uid and name, kept in
                // ascending PatientProgramName order.
                var patientPrograms = fsPatientProgram.GetObjects().Select(program => new FpUserPropertiesDto.FpPatientProgramDto
                {
                    Uid = program.PatientProgramUid,
                    Name = program.PatientProgramName
                }).ToList();

                response.PatientProgramsForFacilityPortalUser = patientPrograms;

                var fsServiceSite = new FetchSpecification<GetServiceSitesForFacilityPortalUser>(objectContext)
                {
                    eMapArgs = new object[] { userUid }
                };

                // This is the same filtering as for programs, applied to the PersonInactive,
                // RelServiceSitePersonWebInactive and ServiceSiteInactive flags.
                var fsServiceSiteQualifier = new Neo.Core.Qualifiers.DynamicQualifier();
                fsServiceSiteQualifier.AppendCondition("PersonInactive", false);
                fsServiceSiteQualifier.AppendCondition("RelServiceSitePersonWebInactive", false);
                fsServiceSiteQualifier.AppendCondition("ServiceSiteInactive", false);

                fsServiceSite.Qualifier = fsServiceSiteQualifier.Qualifer;

                fsServiceSite.SortOrderings = new[]
                {
                    new PropertyComparer(nameof(GetServiceSitesForFacilityPortalUserBase.ServiceSiteName), SortDirection.Ascending)
                };

                // Sites are copied out to uid and name pairs, ordered ascending by
                // ServiceSiteName, before the context is disposed.
                var facilities = fsServiceSite.GetObjects().Select(facility => new FpUserPropertiesDto.FpServiceSiteDto
                {
                    Uid = facility.ServiceSiteUid,
                    Name = facility.ServiceSiteName
                }).ToList();

                response.ServiceSitesForFacilityPortalUser = facilities;

                return response;
            }
        }
    }
}
