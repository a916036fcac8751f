/*
 * Typed list of ViewVisitFilter entities on the Neo entity list, adding a copy constructor and a
 * typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewVisitFilterList : Neo.Framework.EntityObjectList<ViewVisitFilter> 
    {
        public ViewVisitFilterList()
        {
        }

        public ViewVisitFilterList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Passes an empty list to the base Find with the qualifier and arguments, then returns it.
        /// </summary>
        public ViewVisitFilterList Find(string qualifierFormat, params object[] parameters)
        {
            ViewVisitFilterList list = new ViewVisitFilterList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
