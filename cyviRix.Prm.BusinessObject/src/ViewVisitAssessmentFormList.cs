/*
 * Typed list of ViewVisitAssessmentForm entities over the Neo generic list, adding a copy
 * constructor and a same-typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewVisitAssessmentFormList : Neo.Framework.EntityObjectList<ViewVisitAssessmentForm> 
    {
        public ViewVisitAssessmentFormList()
        {
        }

        public ViewVisitAssessmentFormList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Creates an empty list, has the inherited Find fill it from the qualifier and parameters,
        /// and returns it.
        /// </summary>
        public ViewVisitAssessmentFormList Find(string qualifierFormat, params object[] parameters)
        {
            ViewVisitAssessmentFormList list = new ViewVisitAssessmentFormList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
