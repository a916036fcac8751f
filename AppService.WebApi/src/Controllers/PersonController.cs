using System;
using System.Net;
using System.Web.Http;
using AppService.Core.Models.Images;
using AppService.Core.Models.Persons;
using AppService.Core.Models.Persons.Commands;
using AppService.Core.Repositories;
using AppService.Core.Services.Thumbnails;
using AppService.Frameworks.Core.Extensions;
using AppService.WebApi.Http;
using AppService.WebApi.Utilities;

namespace AppService.WebApi.Controllers
{
    /// <summary>
    /// All routes here are absolute and keyed by the person guid.
    /// </summary>
    public class PersonController : PrmControllerBase
    {
        private readonly IPersonRepository _personRepository;
        private readonly IThumbnailGenerator _thumbnailGenerator;

        public PersonController(IPersonRepository personRepository, IThumbnailGenerator thumbnailGenerator)
        {
            _personRepository = personRepository;
            _thumbnailGenerator = thumbnailGenerator;
        }

        /// <summary>
        /// Gets the thumbnail for person photo with the specified id.
        /// </summary>
        /// <param name="id">The person guid id</param>
        /// <param name="height">The height of the Thumbnail</param>
        /// <param name="width">The width of the Thumbnail</param>
        /// <param name="authToken">Authtoken on the url</param>
        /// <response code="200">Retrieves person's photo as a thumbnail. Height and Width can be specified as url request params</response>
        /// <response code="204">The specified person's id has no photo</response>
        /// <response code="400">Unable to read the person's photo data to create thumbnail</response>
        /// <response code="401">Unauthorized</response>
        /// <returns></returns>
        [Route("api/v1/persons/{id}/thumbnail")]
        [HttpGet]
        public IHttpActionResult GetThumbnailById(Guid id, [FromUri]string authToken = null, [FromUri]int? height = null, [FromUri]int? width = null)
        {
            // Height and width are passed through as nullable values, so leaving either one out is
            // handled by the generator.
            ImageDataDto thumbnailImageDataDto = _thumbnailGenerator.GetPersonThumbnail(id, height, width);

            // A null result means the person has no photo, and this returns 204 instead of an
            // error.
            if (thumbnailImageDataDto == null)
            {
                return StatusCode(HttpStatusCode.NoContent);
            }

            // The response is built from the image data on the current request, so the content is
            // bytes and not JSON.
            var result = ResponseMessage(ImageUtility.GetHttpResponseFromImage(Request, thumbnailImageDataDto));

            // The thumbnail is cached for two hours; the false flag is passed through to the
            // extension unchanged.
            return result.WithMaxAgeHours(2, false);            
        }

        /// <summary>
        /// Update Patient Photo
        /// </summary>
        /// <param name="id">Person Guid</param>
        /// <param name="model">UpdatePatientPhotoDto</param>
        /// <response code="200">Patient photo saved</response>
        /// <response code="400">New patient data do not match existing patient data</response>
        /// <response code="401">Unauthorized</response>
        /// <response code="409">Cannot find patient with specified account number</response>
        [Route("api/v1/persons/{id}/photo")]
        [HttpPut]
        public IHttpActionResult PutPhotoById(Guid id, [FromBody]UpdatePersonPhotoDto model)
        {
            return HandleWithValidationActionResult(() =>
            {
                // The id in the route always overwrites any Id in the body, so the client cannot
                // aim the update at another person. A null body would throw at this line inside
                // the wrapper.
                model.Id = id;
                return _personRepository.UpdatePersonPhoto(model.Map<UpdatePersonPhotoCommand>());
            });
        }
    }
}
