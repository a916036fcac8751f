/*
 * Typed list of ViewUserGroupUser entities on the Neo entity list, with a copy constructor and a
 * Find returning this class.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewUserGroupUserList : Neo.Framework.EntityObjectList<ViewUserGroupUser> 
    {
        public ViewUserGroupUserList()
        {
        }

        public ViewUserGroupUserList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Passes an empty list to the base Find with the qualifier and arguments, then returns
        /// that list.
        /// </summary>
        public ViewUserGroupUserList Find(string qualifierFormat, params object[] parameters)
        {
            ViewUserGroupUserList list = new ViewUserGroupUserList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
