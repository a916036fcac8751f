/*
 * Typed list of VisitData entities on the Neo entity list, with a copy constructor and a typed
 * Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitDataList : Neo.Framework.EntityObjectList<VisitData> 
    {
        public VisitDataList()
        {
        }

        public VisitDataList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Passes a new list to the base Find with the qualifier and arguments, then returns it.
        /// </summary>
        public VisitDataList Find(string qualifierFormat, params object[] parameters)
        {
            VisitDataList list = new VisitDataList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
