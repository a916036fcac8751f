using System.Threading.Tasks;
using System.Web.Http;
using AppService.Core.Models.PDPMP;
using AppService.Core.Repositories.PDPMP;

namespace AppService.WebApi.Controllers.IntegrationPartnerControllers;

/// <summary>
/// Partner endpoints share this prefix: config and report.
/// </summary>
[RoutePrefix("api/v1/partner/pdpmp")]
public class PatientDrugMonitoringProgramController : PrmControllerBase

{
    #region Fields
    private readonly IPDPMPRepository _pdpmpRepository;
    #endregion Fields

    #region Constructors
    public PatientDrugMonitoringProgramController(IPDPMPRepository pdpmpRepository)
    {
        _pdpmpRepository = pdpmpRepository;
    }
    #endregion

    #region Public Methods

    /// <summary>
    /// Provides the PDPMP Configuration for the current Partner request.
    /// </summary>
    /// <returns>
    /// PDPMPConfigurationDto with available drugs and reports by PharmD or Proactive.
    /// </returns>
    [Route("config")]
    [HttpGet]
    public IHttpActionResult GetConfiguration()
    {
        // The repository decides the configuration for the calling partner; no request input is
        // read here.
        return Ok(_pdpmpRepository.GetConfiguration());
    }

    /// <summary>
    /// Creates a new PDPMP Report for the patient.  Upon successful completion a link to the report may be provided
    /// which contains the report details and targeted medication for the patient.
    /// </summary>
    /// <param name="requestDto">data request forming the context for the report.</param>
    /// <returns>Report results with link to report.</returns>
    [Route("report")]
    [HttpPost]
    public async Task<IHttpActionResult> CreateReport([FromBody] PDPMPReportRequestDto requestDto)
    {
        // requestDto is used without a null check, so an empty body fails before the repository is
        // called.
        var result = await _pdpmpRepository.CreateReport(requestDto.ServiceSiteId, requestDto.PatientId, requestDto.ProviderId, requestDto.VisitId, requestDto.MessageId);
        return Ok(result);
    }
    #endregion
}
