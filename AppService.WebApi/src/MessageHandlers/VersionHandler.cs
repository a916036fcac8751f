/*
 * Rejects any request, other than a Swagger page, whose path does not name a supported API
 * version. For each request it asks the version service for the allowed versions and expands each
 * one into three accepted path prefixes. It then compares those prefixes with the first versioned
 * segment that the regex finds in the path. A missing or unknown version gets 400 Bad Request;
 * otherwise the request continues down the pipeline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using FrameworkBO.Server.Interfaces.Versions;

namespace AppService.WebApi.MessageHandlers
{
    using AppService.WebApi.DependencyResolver;
    using AppService.WebApi.Utilities;
    using StructureMap;

    public class VersionHandler : DelegatingHandler
    {
        private readonly Func<HttpRequestMessage, IVersionService> _versionServiceFactory;

        /// <summary>
        /// Matches a segment such as /api/v2/ or /api/patient/v2/; the pattern is not anchored, so
        /// it can match anywhere in the path.
        /// </summary>
        private static readonly Regex _versionRegex = new Regex("\\/api\\/(patient\\/|facility\\/)?v\\d+?\\/");

        public VersionHandler() : this(message => message.GetRequestContainer().GetInstance<IVersionService>())
        {
        }

        public VersionHandler (Func<HttpRequestMessage, IVersionService> versionServiceFactory)
        {
            _versionServiceFactory = versionServiceFactory;
        }

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            if (!SwaggerUtility.IsSwaggerPage(request))
            {
                // Example: a version that formats as v1 yields /api/patient/v1/, /api/v1/ and
                // /api/facility/v1/, and the matched segment must equal one of these strings
                // exactly.
                var apiVersions = _versionServiceFactory.Invoke(request).GetApiVersions()
                    .SelectMany(e => new List<string>
                    {
                        $"/api/patient/{e}/",
                        $"/api/{e}/",
                        $"/api/facility/{e}/"
                    }).ToList();


                var regexMatches = _versionRegex.Matches(request.RequestUri.AbsolutePath).Cast<Match>().ToList();
                if (!regexMatches.Any())
                {
                    return Task.FromResult(request.CreateErrorResponse(HttpStatusCode.BadRequest, new HttpError("Unsupported or Unrecognized API Version")));
                }
                if (!apiVersions.Contains(regexMatches[0].Value))
                {
                    return Task.FromResult(request.CreateErrorResponse(HttpStatusCode.BadRequest, new HttpError("Unsupported or Unrecognized API Version")));
                }
            }
            return base.SendAsync(request, cancellationToken);
        }
    }
}
