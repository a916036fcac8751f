/*
 * Typed list of ViewUserDefinedTemplate entities over the Neo generic list, with a copy
 * constructor and a same-typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewUserDefinedTemplateList : Neo.Framework.EntityObjectList<ViewUserDefinedTemplate> 
    {
        public ViewUserDefinedTemplateList()
        {
        }

        public ViewUserDefinedTemplateList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Gives a new list to the inherited Find with the qualifier and arguments, and returns it
        /// typed as this class.
        /// </summary>
        public ViewUserDefinedTemplateList Find(string qualifierFormat, params object[] parameters)
        {
            ViewUserDefinedTemplateList list = new ViewUserDefinedTemplateList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
