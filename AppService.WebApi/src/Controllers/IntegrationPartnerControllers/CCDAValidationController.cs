using System;
using System.Web.Http;
using AppService.Core.Repositories.IntegrationPartner;

namespace AppService.WebApi.Controllers.IntegrationPartnerControllers
{
    /// <summary>
    /// Use this controller to manage CCDA validations.
    /// </summary>
    public class CCDAValidationController : PrmControllerBase
    {
        #region Fields

        /// <summary>
        /// CCDA Validation repository.
        /// </summary>
        private readonly ICCDAValidationRepository _ccdaValidationRepository;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CCDAValidationController"/> class.
        /// </summary>
        /// <param name="carePlanRepository">The CCDA repository.</param>
        public CCDAValidationController(ICCDAValidationRepository carePlanRepository)
        {
            // The constructor parameter's name does not match its type; it holds the CCDA
            // validation repository.
            _ccdaValidationRepository = carePlanRepository;
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns validation for a given document.
        /// </summary>
        /// <param name="patientUid">Patient UID.</param>
        /// <param name="attachmentUid">Attachment UID.</param>
        /// <returns>Validation result.</returns>
        [Route("api/v1/patients/{patientUid}/ccda/validate/{attachmentUid}")]
        [HttpGet]
        public IHttpActionResult ValidateCCDA(Guid patientUid, Guid attachmentUid)
        {
            // Only the attachment id is passed to the repository; patientUid is bound from the
            // route but not used here.
            var validationResponse = _ccdaValidationRepository.Validate(attachmentUid);
            return Ok(validationResponse);
        }

        #endregion
    }
}
