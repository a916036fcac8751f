/*
 * Typed list of ViewVisits entities over the Neo generic list, with a copy constructor and a typed
 * Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewVisitsList : Neo.Framework.EntityObjectList<ViewVisits> 
    {
        public ViewVisitsList()
        {
        }

        public ViewVisitsList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The inherited Find fills a new list from the qualifier format and parameters, and that
        /// list is returned.
        /// </summary>
        public ViewVisitsList Find(string qualifierFormat, params object[] parameters)
        {
            ViewVisitsList list = new ViewVisitsList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
