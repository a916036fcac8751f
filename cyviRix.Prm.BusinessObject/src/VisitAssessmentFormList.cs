/*
 * Typed list of VisitAssessmentForm entities on the Neo generic entity list, with a copy
 * constructor and a same-typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitAssessmentFormList : Neo.Framework.EntityObjectList<VisitAssessmentForm> 
    {
        public VisitAssessmentFormList()
        {
        }

        public VisitAssessmentFormList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Creates a new list, has the base Find fill it from the qualifier and arguments, and
        /// returns it.
        /// </summary>
        public VisitAssessmentFormList Find(string qualifierFormat, params object[] parameters)
        {
            VisitAssessmentFormList list = new VisitAssessmentFormList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
