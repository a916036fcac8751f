/*
 * Typed list of VisitDiagnosis entities on the Neo generic entity list, with a copy constructor
 * and a typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitDiagnosisList : Neo.Framework.EntityObjectList<VisitDiagnosis> 
    {
        public VisitDiagnosisList()
        {
        }

        public VisitDiagnosisList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The inherited Find fills a fresh list from the qualifier format and parameters, and that
        /// list is returned.
        /// </summary>
        public VisitDiagnosisList Find(string qualifierFormat, params object[] parameters)
        {
            VisitDiagnosisList list = new VisitDiagnosisList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
