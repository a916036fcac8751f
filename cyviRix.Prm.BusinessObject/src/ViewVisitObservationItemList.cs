/*
 * Typed list of ViewVisitObservationItem entities over the Neo generic list, with a copy
 * constructor and a Find keeping this type.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewVisitObservationItemList : Neo.Framework.EntityObjectList<ViewVisitObservationItem> 
    {
        public ViewVisitObservationItemList()
        {
        }

        public ViewVisitObservationItemList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Passes an empty list to the inherited Find with the qualifier and parameters, then
        /// returns it typed as this class.
        /// </summary>
        public ViewVisitObservationItemList Find(string qualifierFormat, params object[] parameters)
        {
            ViewVisitObservationItemList list = new ViewVisitObservationItemList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
