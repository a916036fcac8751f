/*
 * Typed list of ViewVisitsWithoutSuperbill entities on the Neo generic entity list, adding a copy
 * constructor and a Find returning this type.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewVisitsWithoutSuperbillList : Neo.Framework.EntityObjectList<ViewVisitsWithoutSuperbill> 
    {
        public ViewVisitsWithoutSuperbillList()
        {
        }

        public ViewVisitsWithoutSuperbillList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Creates an empty list, lets the base Find fill it from the qualifier and arguments, and
        /// returns it.
        /// </summary>
        public ViewVisitsWithoutSuperbillList Find(string qualifierFormat, params object[] parameters)
        {
            ViewVisitsWithoutSuperbillList list = new ViewVisitsWithoutSuperbillList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
