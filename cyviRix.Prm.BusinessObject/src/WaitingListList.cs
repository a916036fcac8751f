/*
 * Typed list of WaitingList entities on the Neo generic list, adding a copy constructor and a
 * typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class WaitingListList : Neo.Framework.EntityObjectList<WaitingList> 
    {
        public WaitingListList()
        {
        }

        public WaitingListList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Creates a new list, has the base Find fill it from the qualifier and arguments, and
        /// returns it.
        /// </summary>
        public WaitingListList Find(string qualifierFormat, params object[] parameters)
        {
            WaitingListList list = new WaitingListList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
