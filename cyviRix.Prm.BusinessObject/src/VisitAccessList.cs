/*
 * Typed list of VisitAccess entities on the Neo generic list, with a copy constructor and a typed
 * Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitAccessList : Neo.Framework.EntityObjectList<VisitAccess> 
    {
        public VisitAccessList()
        {
        }

        public VisitAccessList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The base Find fills a fresh list from the qualifier format and arguments, and that list
        /// is returned.
        /// </summary>
        public VisitAccessList Find(string qualifierFormat, params object[] parameters)
        {
            VisitAccessList list = new VisitAccessList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
