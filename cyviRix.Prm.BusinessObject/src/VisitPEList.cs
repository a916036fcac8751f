/*
 * Typed list of VisitPE entities on the Neo entity list, with a copy constructor and a typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitPEList : Neo.Framework.EntityObjectList<VisitPE> 
    {
        public VisitPEList()
        {
        }

        public VisitPEList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Creates a new list, has the inherited Find fill it from the qualifier and parameters,
        /// and returns it.
        /// </summary>
        public VisitPEList Find(string qualifierFormat, params object[] parameters)
        {
            VisitPEList list = new VisitPEList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
