/*
 * Builds RFC 7807 error bodies, with a factory that fills every field from its arguments.
 */
using System.Net;

namespace AppService.WebApi
{
    /// <summary>
    /// An error body in the form of RFC 7807 (problem details for HTTP APIs).
    /// </summary>
    public class ProblemDetails
    {
        public string Type { get; set; }
        public string Title { get; set; }
        public int? Status { get; set; }
        public string Detail { get; set; }
        public string Instance { get; set; }
    }

    public static class DralanoProblemDetailsFactory
    {
        public static ProblemDetails Create(string detail, string instance, HttpStatusCode status, string title)
        {
            // Under RFC 7807, Type "about:blank" means the problem carries no meaning beyond its
            // HTTP status. Status is stored as the numeric code, so NotFound becomes 404.
            return new ProblemDetails
            {
                Type = "about:blank",
                Title = title,
                Status = (int)status,
                Detail = detail,
                Instance = instance
            };
        }
    }
}
