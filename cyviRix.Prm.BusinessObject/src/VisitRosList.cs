/*
 * Typed list of VisitRos entities on the Neo entity list, with a copy constructor and a typed
 * Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitRosList : Neo.Framework.EntityObjectList<VisitRos> 
    {
        public VisitRosList()
        {
        }

        public VisitRosList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Passes an empty list to the inherited Find with the qualifier and parameters, then
        /// returns it.
        /// </summary>
        public VisitRosList Find(string qualifierFormat, params object[] parameters)
        {
            VisitRosList list = new VisitRosList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
