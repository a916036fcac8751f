using System.Collections.Generic;
using System.Web.Http;
using AppService.Core.Models.Lists;
using AppService.Core.Models.ListProcedure;
using AppService.Core.Repositories;
using AppService.WebApi.Http;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// Provides methods for retrieving, adding, updating and deleting procedures.
    /// </summary>
    public class ProcedureController : PrmControllerBase
    {
        /// <summary>
        /// The repository is used only for reads, even though the class summary mentions adding and
        /// deleting.
        /// </summary>
        private readonly IProcedureRepository _procedureRepository;

        public ProcedureController(IProcedureRepository procedureRepository)
        {
            _procedureRepository = procedureRepository;
        }

        /// <summary>
        /// Searches for code that matches the description specified in the procedureText.
        /// If no procedureText is specified it retrieves all the records.
        /// </summary>
        /// <param name="procedureText">Text to match the procedure's description.</param>
        /// <param name="maxRecords"> Number of records to return. These are the first X records returned with complete sorting was first applied.</param>
        /// <response code="200">Procedures that matched the procedureText.</response>
        /// <response code="400">Invalid client request</response>
        /// <response code="401">Unauthorized</response>
        [Route("api/v1/procedures")]
        [HttpGet]
        public IEnumerable<ProcedureDto> FindProcedures([FromUri]string procedureText, [FromUri]int? maxRecords = null)
        {
            // A null or empty procedureText is forwarded as it is; per the summary, the repository
            // then returns all records. A null maxRecords leaves the count unbounded.
            return _procedureRepository.FindProceduresByDescription(procedureText, maxRecords);
        }

        /// <summary>
        /// Gets the list of datasource with IHttpActionResult
        /// </summary>
        /// <param name="listProcedureSearchDto"></param>
        /// <returns>IHttpActionResult</returns>
        /// <response code="200">Action list of Procedure</response>
        /// <response code="204">No Content</response>
        [Route("api/v1/ListProcedure")]
        [HttpGet]
        public IHttpActionResult GetListProcedures([FromUri]ListProcedureSearchDto listProcedureSearchDto)
        {
            // The search DTO can be null when no query parameters are bound. The result is
            // returned with Ok even if it is empty, although 204 is documented.
            var result = _procedureRepository.GetListProcedures(listProcedureSearchDto);

            return Ok(result);
        }
    }
}
