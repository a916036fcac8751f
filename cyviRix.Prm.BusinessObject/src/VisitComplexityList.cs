/*
 * Typed list of VisitComplexity entities over the Neo generic list, adding a copy constructor and
 * a same-typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitComplexityList : Neo.Framework.EntityObjectList<VisitComplexity> 
    {
        public VisitComplexityList()
        {
        }

        public VisitComplexityList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Creates an empty list, lets the inherited Find fill it from the qualifier and
        /// parameters, and returns it.
        /// </summary>
        public VisitComplexityList Find(string qualifierFormat, params object[] parameters)
        {
            VisitComplexityList list = new VisitComplexityList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
