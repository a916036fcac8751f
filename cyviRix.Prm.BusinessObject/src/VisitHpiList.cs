/*
 * Typed list of VisitHpi entities over the Neo entity list, with a copy constructor and a typed
 * Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitHpiList : Neo.Framework.EntityObjectList<VisitHpi> 
    {
        public VisitHpiList()
        {
        }

        public VisitHpiList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Creates a fresh list, lets the base Find fill it from the qualifier and arguments, and
        /// returns it.
        /// </summary>
        public VisitHpiList Find(string qualifierFormat, params object[] parameters)
        {
            VisitHpiList list = new VisitHpiList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
