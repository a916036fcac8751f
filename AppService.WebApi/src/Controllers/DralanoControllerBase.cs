/*
 * Gives Web API controllers helpers that run a CommandResult-producing operation only while
 * ModelState is valid. Success becomes 200 with the payload, and failure is written into
 * ModelState and returned as 400. The class also reads the Accept header's version parameter once
 * per request and caches it in Request.Properties. Other helpers validate a default model when a
 * bound parameter is null, and map null content to 404. Every helper reads the current Request and
 * ModelState, so it is only meaningful inside an action of the current request.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Description;
using AppService.Frameworks.Validation;
using AppService.WebApi.CustomAttributes;
using AppService.WebApi.Utilities;
using FrameworkBO.MobileLogging;

namespace AppService.WebApi.Controllers
{
    [ApiExplorerSettings(IgnoreApi = true)]
    [AccessibleRouteFilter]
    [TokenType(AllowedTokens = AppService.Core.Models.Security.TokenType.UserTokenType)]
    public abstract class DralanoControllerBase : ApiController
    {
        /// <summary>
        /// Captured from MobileLogger.Current when the controller instance is created.
        /// </summary>
        protected readonly IMobileLog _logger = MobileLogger.Current;
        /// <summary>
        /// Request.Properties key under which AcceptVersion caches the header value, so the Accept
        /// header is parsed at most once per request.
        /// </summary>
        private const string AcceptVersionPropertiesKey = "dralano.AcceptVersion";

        /// <summary>
        /// Returns the unwrapped payload or throws a 400 HttpResponseException. If ModelState is
        /// already invalid, operation is never invoked.
        /// </summary>
        protected TResult HandleWithValidation<TResult>(Func<CommandResult<TResult>> operation)
        {
            if (ModelState.IsValid)
            {
                var result = operation();
                if (result.IsSuccess)
                {
                    return result.Result;
                }

                // Records the failed result in ModelState, which becomes the body of the 400
                // thrown below.
                ModelState.Add(result);
            }

            throw new HttpResponseException(Request.CreateErrorResponse(System.Net.HttpStatusCode.BadRequest, ModelState));
        }

        /// <summary>
        /// On success this overload returns the whole CommandResult object, not an inner Result
        /// value.
        /// </summary>
        protected IHttpActionResult HandleWithValidationActionResult(Func<CommandResult> operation)
        {
            if (ModelState.IsValid)
            {
                var result = operation();
                if (result.IsSuccess)
                {
                    return Ok(result);
                }

                ModelState.Add(result);
            }

            return BadRequest(ModelState);
        }

        protected IHttpActionResult HandleWithValidationActionResult<TResult>(Func<CommandResult<TResult>> operation)
        {
            if (ModelState.IsValid)
            {
                var result = operation();
                if (result.IsSuccess)
                {
                    return Ok(result.Result);
                }

                ModelState.Add(result);
            }

            return BadRequest(ModelState);
        }

        /// <summary>
        /// Async counterpart of the overload above; the operation is awaited only when ModelState
        /// is valid.
        /// </summary>
        protected async Task<IHttpActionResult> HandleWithValidationActionResult<TResult>(Func<Task<CommandResult<TResult>>> operation)
        {
            if (ModelState.IsValid)
            {
                var result = await operation();
                if (result.IsSuccess)
                {
                    return Ok(result.Result);
                }

                ModelState.Add(result);
            }

            return BadRequest(ModelState);
        }

        /// <summary>
        /// For operations with no payload. On success it returns defaultResult, which is
        /// default(TResult) if omitted, e.g. null for a reference type.
        /// </summary>
        protected async Task<IHttpActionResult> HandleWithValidationActionResult<TResult>(Func<Task<CommandResult>> operation, TResult defaultResult = default)
        {
            if (ModelState.IsValid)
            {
                var result = await operation();
                if (result.IsSuccess)
                {
                    return Ok(defaultResult);
                }

                ModelState.Add(result);
            }

            return BadRequest(ModelState);
        }

        /// <summary>
        /// Example: with header "application/json; version=2", AcceptVersion("2") is true. When
        /// there is no version parameter, only a null argument matches. Only the header value is
        /// trimmed, and the comparison ignores case.
        /// </summary>
        protected bool AcceptVersion(string versionNumber)
        {
            if (!Request.Properties.ContainsKey(AcceptVersionPropertiesKey))
            {
                // A null result is cached too, so ContainsKey stays true and the header is not
                // re-read on later calls.
                Request.Properties[AcceptVersionPropertiesKey] = GetAcceptVersion();
            }

            var acceptVersion = Request.Properties[AcceptVersionPropertiesKey] as string;
            if (acceptVersion == null && versionNumber == null)
            {
                return true;
            }

            if (acceptVersion == null)
            {
                return false;
            }

            return acceptVersion.Trim().Equals(versionNumber, StringComparison.InvariantCultureIgnoreCase);
        }

        /// <summary>
        /// When the bound argument is null, validates tDefault or a fresh T so its required-field
        /// errors land in ModelState. The caller must check ModelState afterwards.
        /// </summary>
        protected void ValidateIfNull<T>(T t, T tDefault = default) where T : class, new()
        {
            if (t != null)
            {
                return;
            }

            var model = tDefault ?? new T();
            Validate(model);
        }

        /// <summary>
        /// Like ValidateIfNull, but returns true with a ready 400 result when validation fails. A
        /// non-null argument is not validated here.
        /// </summary>
        protected bool IsParameterInvalid<T>(T t, out IHttpActionResult errorActionResult, T tDefault = default) where T : class, new()
        {
            if (t != null)
            {
                errorActionResult = null;
                return false;
            }

            var model = tDefault ?? new T();
            Validate(model);
            if (ModelState.IsValid)
            {
                errorActionResult = null;
                return false;
            }

            errorActionResult = BadRequest(ModelState);
            return true;
        }

        /// <summary>
        /// Takes the first "version" parameter, matched case-insensitively, across all Accept media
        /// types. Returns null when none has one.
        /// </summary>
        protected string GetAcceptVersion()
        {
            return Request.Headers.Accept
                .SelectMany(x => x.Parameters.Where(y => y.Name.Equals("version", StringComparison.InvariantCultureIgnoreCase)).Select(y => y.Value))
                .FirstOrDefault();
        }

        /// <summary>
        /// Null content gives 404 with notFoundMsg as the error message; anything else gives 200.
        /// </summary>
        protected IHttpActionResult OkOrNotFound<T>(T content, string notFoundMsg)
        {
            if (content == null)
            {
                return ResponseMessage(Request.CreateErrorResponse(System.Net.HttpStatusCode.NotFound, notFoundMsg));
            }

            return Ok(content);
        }
    }
}
