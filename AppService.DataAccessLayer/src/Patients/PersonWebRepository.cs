/*
 * Looks up a user record by login and returns a DTO with the person id and web user name, reading
 * through a context set to audit reads under the label "PersonWeb UserName".
 */
using AppService.Core.Models.Users;
using AppService.Core.Repositories;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Extensions;

namespace AppService.DataAccessLayer.Patients
{
    public class PersonWebRepository : IPersonWebRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public PersonWebRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public PersonWebDto GetByLogin(string login)
        {
            using (var context = _dbContextProvider.GetDefaultObjectContext(nameof(PersonWebRepository)).AuditReads("PersonWeb UserName"))
            {
                // The login is passed as the {0} parameter of the condition, not concatenated into
                // it.
                var userLogin = new UserPRMFactory(context).FindFirst("Login = {0}", login);

                // When no user matches, or the person or web person is missing, the
                // null-conditional reads leave the fields null, so a DTO is always returned, never
                // null.
                var chartUser = new PersonWebDto
                {
                    PersonId = userLogin?.PersonUid,
                    Username = userLogin?.Person?.PersonWebPerson?.UserName
                };

                return chartUser;
            }
        }
    }
}
