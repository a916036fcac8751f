/*
 * Typed list of ViewVisitsCosign entities on the Neo entity list, with a copy constructor and a
 * typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewVisitsCosignList : Neo.Framework.EntityObjectList<ViewVisitsCosign> 
    {
        public ViewVisitsCosignList()
        {
        }

        public ViewVisitsCosignList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Hands an empty list to the base Find with the qualifier and arguments, then returns it.
        /// </summary>
        public ViewVisitsCosignList Find(string qualifierFormat, params object[] parameters)
        {
            ViewVisitsCosignList list = new ViewVisitsCosignList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
