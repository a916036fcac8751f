/*
 * Applies small updates to stored user records, each in its own object context that is opened,
 * changed, saved and disposed within the call. Missing records are not errors: the logon count
 * update does nothing and the username update returns false.
 */
using System;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.Users;
using Neo.Core;

namespace AppService.DataAccessLayer.Users
{
    /// <summary>
    /// Updates of the stored user accounts: the staff logon count and the portal login name and e-mail.
    /// </summary>
    public class UserService : IUserService
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public UserService(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public void IncrementUserLogonCount(Guid userPrmUid)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(UserService)))
            {
                // A user that is not found is skipped without saving.
                var user = new UserPRMFactory(objectContext).FindObject(userPrmUid);
                if (user == null)
                {
                    return;
                }
                user.LogonCount++;
                // Only this save persists the increment, and it runs only when the user exists.
                objectContext.SaveChanges();
            }
        }

        public bool UpdateUsername(Guid id, string emailAddress, string username)
        {
            using (ObjectContext objectContext = _dbContextProvider.GetDefaultObjectContext(nameof(UserService)))
            {
                // Finds the portal account by its person id and takes the first match.
                var personWeb = new PersonWebFactory(objectContext).FindFirst("PersonUid = {0}", id);
                if (personWeb == null)
                {
                    return false;
                }
                personWeb.UserName = username;
                // Without a linked person only the username changes, and the method still returns
                // true.
                if (personWeb.Person != null)
                {
                    personWeb.Person.Email1 = emailAddress;
                }
                objectContext.SaveChanges();
                return true;
            }
        }
    }
}
