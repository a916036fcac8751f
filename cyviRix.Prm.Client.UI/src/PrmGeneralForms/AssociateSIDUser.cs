using System;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralForms
{
    /// <summary>
    /// Makes the signed-on directory account (user name and SID) the database's first application user,
    /// through the first-user editor, when the database has no users yet.
    /// </summary>
    public class AssociateSIDUser : IDisposable
    {
        private readonly ObjectContext objectContext;

        public AssociateSIDUser(ObjectContext objectContext)
        {
            this.objectContext = objectContext;
        }

        /// <summary>
        /// OK when the user was created; userUid is the new user's person and usernameTitle its name.
        /// </summary>
        public DialogResult ShowDialog(IWin32Window owner, string userName, string sid, out Guid userUid, out string usernameTitle)
        {
            userUid = Guid.Empty;
            usernameTitle = null;
            using (FormCreateFirstUser form = new FormCreateFirstUser(objectContext, userName, sid))
            {
                DialogResult result = form.ShowDialog(owner);
                if (result != DialogResult.OK)
                {
                    return DialogResult.Cancel;
                }
                UserPRM user = (UserPRM)form.DataObject.GO;
                userUid = user.PersonUid;
                usernameTitle = user.Person.FullName;
                return result;
            }
        }

        public void Dispose()
        {
        }
    }
}
