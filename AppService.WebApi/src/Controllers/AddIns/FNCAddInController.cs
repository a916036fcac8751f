namespace AppService.WebApi.Controllers.AddIns
{
	using AppService.Core.Repositories;
	using AppService.WebApi.CustomAttributes;
	using FrameworkBO;
	using System;
	using System.Net;
	using System.Net.Http;
	using System.Net.Http.Headers;
	using System.Web.Http;
	using System.Web.Http.Description;

	/// <summary>
	/// API controller to manage FNC's addIn setting.
	/// </summary>
	public class FNCAddInController : PrmControllerBase
    {
        private readonly IFNCAddInRepository fncAddInRepository;

        /// <summary>
        /// Initializes a new instance of the <see cref="FNCAddInController"/> class.
        /// </summary>
        public FNCAddInController(IFNCAddInRepository fncAddInRepository)
        {
            this.fncAddInRepository = fncAddInRepository;
        }

        /// <summary>
        /// Gets the FNC data via the frame source.
        /// </summary>
        /// <param name="addInUid">Guid of addIn.</param>
        /// <param name="patientUid">Guid of patient.</param>
        /// <param name="visitUid">Guid of visit.</param>
        [HttpGet]
        [Route("api/v1/addin/fncaddin/{addInUid}/{patientUid}/{visitUid}")]        
        public HttpResponseMessage GetData(Guid addInUid, Guid patientUid, Guid visitUid)
        {
            string html = this.fncAddInRepository.GetHtml(addInUid, patientUid, visitUid);
            var response = new HttpResponseMessage();
            response.Content = new StringContent(html);
            response.StatusCode = System.Net.HttpStatusCode.OK;
            response.Content.Headers.ContentType = new MediaTypeHeaderValue("text/html");
            return response;
        }
    }
}
