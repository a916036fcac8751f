/*
 * Typed list of Visit entities on the Neo generic list, with a copy constructor and a typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitList : Neo.Framework.EntityObjectList<Visit> 
    {
        public VisitList()
        {
        }

        public VisitList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The inherited Find fills a new list from the qualifier format and parameters, and that
        /// list is returned.
        /// </summary>
        public VisitList Find(string qualifierFormat, params object[] parameters)
        {
            VisitList list = new VisitList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
