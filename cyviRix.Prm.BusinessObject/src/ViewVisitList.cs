/*
 * Typed list of ViewVisit entities on the Neo generic list, with a copy constructor and a typed
 * Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewVisitList : Neo.Framework.EntityObjectList<ViewVisit> 
    {
        public ViewVisitList()
        {
        }

        public ViewVisitList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The inherited Find fills a new list from the qualifier format and parameters, and that
        /// list is returned.
        /// </summary>
        public ViewVisitList Find(string qualifierFormat, params object[] parameters)
        {
            ViewVisitList list = new ViewVisitList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
