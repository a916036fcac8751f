/*
 * Declares an authorization attribute that carries the name of a patient-id parameter and answers
 * refused requests with 403 Forbidden and the action's model state.
 */
using System.Net;
using System.Net.Http;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.ModelBinding;

namespace AppService.WebApi.CustomAttributes
{
    public class AuthorizeAccessiblePatientAttribute : AuthorizeAttribute
    {
        public string PatientIdSpecifier { get; set; }

        /// <summary>
        /// The parameterless form, used when the attribute is applied without arguments, sets the
        /// name to "patientId".
        /// </summary>
        public AuthorizeAccessiblePatientAttribute() : this ("patientId")
        {
            
        }

        public AuthorizeAccessiblePatientAttribute(string patientIdSpecifier)
        {
            PatientIdSpecifier = patientIdSpecifier;
        }

        protected override void HandleUnauthorizedRequest(HttpActionContext actionContext)
        {
            actionContext.Response = actionContext.Request.CreateErrorResponse(HttpStatusCode.Forbidden, actionContext.ModelState);
        }

        protected override bool IsAuthorized(HttpActionContext actionContext)
        {
            return true;
        }
    }
}
