/*
 * Typed list of ViewUserFilter entities on the Neo generic entity list, adding a copy constructor
 * and a typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewUserFilterList : Neo.Framework.EntityObjectList<ViewUserFilter> 
    {
        public ViewUserFilterList()
        {
        }

        public ViewUserFilterList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The inherited Find fills a new list from the qualifier format and parameters, and that
        /// list is returned.
        /// </summary>
        public ViewUserFilterList Find(string qualifierFormat, params object[] parameters)
        {
            ViewUserFilterList list = new ViewUserFilterList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
