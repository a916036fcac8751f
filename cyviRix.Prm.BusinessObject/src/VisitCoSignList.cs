/*
 * Typed list of VisitCoSign entities over the Neo generic list, with a copy constructor and a
 * typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitCoSignList : Neo.Framework.EntityObjectList<VisitCoSign> 
    {
        public VisitCoSignList()
        {
        }

        public VisitCoSignList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Passes an empty list to the base Find with the qualifier and arguments, then returns
        /// that list.
        /// </summary>
        public VisitCoSignList Find(string qualifierFormat, params object[] parameters)
        {
            VisitCoSignList list = new VisitCoSignList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
