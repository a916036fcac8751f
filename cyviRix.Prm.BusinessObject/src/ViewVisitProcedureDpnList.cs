/*
 * Typed list of ViewVisitProcedureDpn entities on the Neo entity list, with a copy constructor and
 * a same-typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewVisitProcedureDpnList : Neo.Framework.EntityObjectList<ViewVisitProcedureDpn> 
    {
        public ViewVisitProcedureDpnList()
        {
        }

        public ViewVisitProcedureDpnList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Creates a new list, has the base Find fill it from the qualifier and arguments, and
        /// returns it.
        /// </summary>
        public ViewVisitProcedureDpnList Find(string qualifierFormat, params object[] parameters)
        {
            ViewVisitProcedureDpnList list = new ViewVisitProcedureDpnList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
