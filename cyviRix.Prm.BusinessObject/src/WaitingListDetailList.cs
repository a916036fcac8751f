/*
 * Typed list of WaitingListDetail entities over the Neo entity list, with a copy constructor and a
 * Find keeping this type.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class WaitingListDetailList : Neo.Framework.EntityObjectList<WaitingListDetail> 
    {
        public WaitingListDetailList()
        {
        }

        public WaitingListDetailList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Passes an empty list to the inherited Find with the qualifier and parameters, then
        /// returns it as this class.
        /// </summary>
        public WaitingListDetailList Find(string qualifierFormat, params object[] parameters)
        {
            WaitingListDetailList list = new WaitingListDetailList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
