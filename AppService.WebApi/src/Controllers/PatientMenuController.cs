using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Models.AppointmentQueue;
using AppService.DataAccessLayer.Patients;
using AppService.Frameworks.Validation;

namespace AppService.WebApi.Controllers
{
    [RoutePrefix("api/v1/patient-menu")]
    public class PatientMenuController : PrmControllerBase
    {
        private readonly IPatientMenuRepository _patientMenuRepository;

        public PatientMenuController(IPatientMenuRepository patientMenuRepository)
        {
            _patientMenuRepository = patientMenuRepository;
        }

        /// <summary>
        /// Gets the action menu button details (texts, identifiers) for the specified application in the url
        /// </summary>
        /// <remarks>
        /// It is being used in such a way that given an application name, internally it will call the same method in different databases & return the results
        /// </remarks>        
        /// <param name="requestDto"></param>
        /// <response code="200">Action Menu Details</response>
        /// <response code="400">Unable to retrieve action menu details</response>
        /// <returns></returns>
        [Route("action-menu-details")]
        [HttpGet]
        public async Task<IHttpActionResult> GetActionMenuDetails([FromUri]GetActionMenuDetailsRequestDto requestDto)
        {

            return await (HandleWithValidationActionResult(() => {
                
                bool isPrm;
                // A null request DTO or a null name falls into the "prm" case, so a bare call with
                // no query string defaults to the PRM menu. The match ignores case because the
                // name is lowered first.
                switch (requestDto?.ApplicationName?.ToLower())
                {
                    case null:
                    case "prm":
                        isPrm = true;
                        break;
                    case "g3":
                        isPrm = false;
                        break;
                    default:
                        // An unrecognised name returns a failed result instead of throwing, so the
                        // validation wrapper can turn it into a 400 response.
                        return Task.FromResult(CommandResult.Failure<ActionMenuDetailsDto>(
                            "Unknown application: " + requestDto?.ApplicationName?.ToLower()));
                }
                
                // Only "prm" or null gives true; "g3" gives false.
                return _patientMenuRepository.GetContextMenuAsync(isPrm);
            }));
        }


    }
}
