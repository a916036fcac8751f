/*
 * Shared base for the callback controllers. It applies the DravatoAuthorized filter to every
 * derived action and builds problem-details error responses whose instance is the absolute path of
 * the current request.
 */
using System.Net;
using System.Web.Http;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Core;
using cyviRix.Framework.Util;

namespace AppService.WebApi.Controllers.DravaTo;

[DravatoAuthorized]
public class DravaToControllerBase : DralanoControllerBase
{
    /// <summary>
    /// The HTTP status is taken from the status argument, so MapResult can send a 503 while callers
    /// that pass nothing get 500.
    /// </summary>
    protected IHttpActionResult ReturnInternalServerError(string detail = "Unable to process request.", HttpStatusCode status = HttpStatusCode.InternalServerError)
    {
        // A null RequestUri leaves the instance null instead of throwing.
        var uri = Url.Request.RequestUri;

        var problem = DralanoProblemDetailsFactory.Create(
            detail: detail,
            instance: uri?.AbsolutePath,
            status: System.Net.HttpStatusCode.InternalServerError,
            title: "Internal Server Error");

        return Content(status, problem);
    }

    /// <summary>
    /// The status argument is used for both the problem body and the HTTP response, and the title
    /// defaults to "Bad Request".
    /// </summary>
    protected IHttpActionResult ReturnBadRequest(string detail, HttpStatusCode status = HttpStatusCode.BadRequest, string title = "Bad Request")
    {
        var uri = Url.Request.RequestUri;

        var problem = DralanoProblemDetailsFactory.Create(
            detail: detail,
            instance: uri?.AbsolutePath,
            status: status,
            title: title);

        return Content(status, problem);
    }
}
