/*
 * Typed list of VisitPlanDiagnosis entities over the Neo generic list, adding a copy constructor
 * and a same-typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitPlanDiagnosisList : Neo.Framework.EntityObjectList<VisitPlanDiagnosis> 
    {
        public VisitPlanDiagnosisList()
        {
        }

        public VisitPlanDiagnosisList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The base Find fills a fresh list from the qualifier format and arguments, and that list
        /// is returned.
        /// </summary>
        public VisitPlanDiagnosisList Find(string qualifierFormat, params object[] parameters)
        {
            VisitPlanDiagnosisList list = new VisitPlanDiagnosisList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
