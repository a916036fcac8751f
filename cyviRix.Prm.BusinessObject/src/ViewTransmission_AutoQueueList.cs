/*
 * Typed list of ViewTransmission_AutoQueue entities over the Neo generic list, adding a copy
 * constructor and a same-typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewTransmission_AutoQueueList : Neo.Framework.EntityObjectList<ViewTransmission_AutoQueue> 
    {
        public ViewTransmission_AutoQueueList()
        {
        }

        public ViewTransmission_AutoQueueList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The inherited Find fills a fresh list from the qualifier format and arguments, and that
        /// list is returned.
        /// </summary>
        public ViewTransmission_AutoQueueList Find(string qualifierFormat, params object[] parameters)
        {
            ViewTransmission_AutoQueueList list = new ViewTransmission_AutoQueueList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
