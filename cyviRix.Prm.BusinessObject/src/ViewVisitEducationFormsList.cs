/*
 * Typed list of ViewVisitEducationForms entities over the Neo generic entity list, with a copy
 * constructor and a Find keeping this type.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewVisitEducationFormsList : Neo.Framework.EntityObjectList<ViewVisitEducationForms> 
    {
        public ViewVisitEducationFormsList()
        {
        }

        public ViewVisitEducationFormsList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Hands a new list to the inherited Find with the qualifier and parameters, and returns it
        /// as this class.
        /// </summary>
        public ViewVisitEducationFormsList Find(string qualifierFormat, params object[] parameters)
        {
            ViewVisitEducationFormsList list = new ViewVisitEducationFormsList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
