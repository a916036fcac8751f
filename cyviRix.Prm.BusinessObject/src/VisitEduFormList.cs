/*
 * Typed list of VisitEduForm entities on the Neo generic list, adding a copy constructor and a
 * typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitEduFormList : Neo.Framework.EntityObjectList<VisitEduForm> 
    {
        public VisitEduFormList()
        {
        }

        public VisitEduFormList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Creates a new list, has the inherited Find fill it from the qualifier and parameters,
        /// and returns it.
        /// </summary>
        public VisitEduFormList Find(string qualifierFormat, params object[] parameters)
        {
            VisitEduFormList list = new VisitEduFormList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
