/*
 * Typed collection of ViewUnsolicitedPatientResults entities on the Neo entity list, with a copy
 * constructor and a Find that returns this class.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewUnsolicitedPatientResultsList : Neo.Framework.EntityObjectList<ViewUnsolicitedPatientResults> 
    {
        public ViewUnsolicitedPatientResultsList()
        {
        }

        public ViewUnsolicitedPatientResultsList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Passes a new empty list to the base Find with the qualifier and parameters, then returns
        /// it as this type.
        /// </summary>
        public ViewUnsolicitedPatientResultsList Find(string qualifierFormat, params object[] parameters)
        {
            ViewUnsolicitedPatientResultsList list = new ViewUnsolicitedPatientResultsList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
