/*
 * Typed list of VisitCC entities on the Neo entity list, with a copy constructor and a typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitCCList : Neo.Framework.EntityObjectList<VisitCC> 
    {
        public VisitCCList()
        {
        }

        public VisitCCList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The inherited Find fills a new list from the qualifier format and parameters, and that
        /// list is returned.
        /// </summary>
        public VisitCCList Find(string qualifierFormat, params object[] parameters)
        {
            VisitCCList list = new VisitCCList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
