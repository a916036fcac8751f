/*
 * Typed list of VisitWatchItem entities on the Neo generic list, with a copy constructor and a
 * typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitWatchItemList : Neo.Framework.EntityObjectList<VisitWatchItem> 
    {
        public VisitWatchItemList()
        {
        }

        public VisitWatchItemList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Hands an empty list to the base Find with the qualifier and arguments, then returns that
        /// list.
        /// </summary>
        public VisitWatchItemList Find(string qualifierFormat, params object[] parameters)
        {
            VisitWatchItemList list = new VisitWatchItemList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
