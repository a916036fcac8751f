/*
 * Typed list of VisitPlan entities on the Neo entity list, with a copy constructor and a typed
 * Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitPlanList : Neo.Framework.EntityObjectList<VisitPlan> 
    {
        public VisitPlanList()
        {
        }

        public VisitPlanList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Passes a new list to the inherited Find with the qualifier and parameters, then returns
        /// it.
        /// </summary>
        public VisitPlanList Find(string qualifierFormat, params object[] parameters)
        {
            VisitPlanList list = new VisitPlanList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
