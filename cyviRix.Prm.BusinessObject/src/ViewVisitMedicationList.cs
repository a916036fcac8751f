/*
 * Typed list of ViewVisitMedication entities over the Neo entity list, adding a copy constructor
 * and a same-typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewVisitMedicationList : Neo.Framework.EntityObjectList<ViewVisitMedication> 
    {
        public ViewVisitMedicationList()
        {
        }

        public ViewVisitMedicationList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Creates an empty list, lets the base Find fill it from the qualifier and arguments, and
        /// returns it.
        /// </summary>
        public ViewVisitMedicationList Find(string qualifierFormat, params object[] parameters)
        {
            ViewVisitMedicationList list = new ViewVisitMedicationList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
