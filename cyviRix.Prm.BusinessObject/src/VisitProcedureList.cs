/*
 * Typed list of VisitProcedure entities over the Neo entity list, adding a copy constructor and a
 * typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitProcedureList : Neo.Framework.EntityObjectList<VisitProcedure> 
    {
        public VisitProcedureList()
        {
        }

        public VisitProcedureList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The inherited Find fills a new list from the qualifier format and parameters, and that
        /// list is returned.
        /// </summary>
        public VisitProcedureList Find(string qualifierFormat, params object[] parameters)
        {
            VisitProcedureList list = new VisitProcedureList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
