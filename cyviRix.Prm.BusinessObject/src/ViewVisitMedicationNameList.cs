/*
 * Typed list of ViewVisitMedicationName entities on the Neo generic entity list, with a copy
 * constructor and a Find returning this class.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewVisitMedicationNameList : Neo.Framework.EntityObjectList<ViewVisitMedicationName> 
    {
        public ViewVisitMedicationNameList()
        {
        }

        public ViewVisitMedicationNameList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Hands a fresh list to the inherited Find with the qualifier and parameters, and returns
        /// that list.
        /// </summary>
        public ViewVisitMedicationNameList Find(string qualifierFormat, params object[] parameters)
        {
            ViewVisitMedicationNameList list = new ViewVisitMedicationNameList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
