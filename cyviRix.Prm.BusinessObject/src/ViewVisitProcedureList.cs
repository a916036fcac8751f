/*
 * Typed list of ViewVisitProcedure entities on the Neo generic entity list, adding a copy
 * constructor and a typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewVisitProcedureList : Neo.Framework.EntityObjectList<ViewVisitProcedure> 
    {
        public ViewVisitProcedureList()
        {
        }

        public ViewVisitProcedureList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The inherited Find fills a fresh list from the qualifier format and parameters, and that
        /// list is returned.
        /// </summary>
        public ViewVisitProcedureList Find(string qualifierFormat, params object[] parameters)
        {
            ViewVisitProcedureList list = new ViewVisitProcedureList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
