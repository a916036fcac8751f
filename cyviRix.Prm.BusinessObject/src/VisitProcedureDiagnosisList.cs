/*
 * Typed list of VisitProcedureDiagnosis entities on the Neo generic entity list, with a copy
 * constructor and a Find returning this type.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitProcedureDiagnosisList : Neo.Framework.EntityObjectList<VisitProcedureDiagnosis> 
    {
        public VisitProcedureDiagnosisList()
        {
        }

        public VisitProcedureDiagnosisList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Creates an empty list, lets the base Find fill it from the qualifier and arguments, and
        /// returns that list.
        /// </summary>
        public VisitProcedureDiagnosisList Find(string qualifierFormat, params object[] parameters)
        {
            VisitProcedureDiagnosisList list = new VisitProcedureDiagnosisList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
