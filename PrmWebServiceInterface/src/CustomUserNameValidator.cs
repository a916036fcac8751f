/*
 * Checks WCF user name and password credentials against an HttpADAuthorization. That authorization
 * is built on a worker thread as soon as the validator is constructed, so the first Validate call
 * only waits for any construction work still left.
 */
using cyviRix.Framework.Security;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Threading.Tasks;

namespace PrmWebServiceInterface
{
    public class CustomUserNameValidator : UserNamePasswordValidator
    {
        protected Task<HttpADAuthorization> taskCreateAuthorization;
        protected HttpADAuthorization authorization;

        public CustomUserNameValidator(string contextType, string groupContextType, string groupName, string defaultDomain)
        {
            taskCreateAuthorization = CreateAuthorization(contextType, groupContextType, groupName, defaultDomain);
        }

        public override void Validate(string userName, string password)
        {
            // The first call blocks on the task and caches its result; a failure while building
            // the authorization surfaces here, wrapped by Task.Result in an AggregateException.
            if (this.authorization == null)
                this.authorization = taskCreateAuthorization.Result;

            if (!authorization.Validate(userName, password))
                throw new SecurityTokenException("Unknown Username or Incorrect Password");
        }

        protected async Task<HttpADAuthorization> CreateAuthorization(string contextType, string groupContextType, string groupName, string defaultDomain)
        {
            return await Task.Run(() =>
            {
                return new HttpADAuthorization(contextType, groupContextType, groupName, defaultDomain);
            });
        }
    }
}
