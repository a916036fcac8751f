/*
 * Typed list of VisitOutsideProvider entities on the Neo generic entity list, adding a copy
 * constructor and a Find keeping this type.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitOutsideProviderList : Neo.Framework.EntityObjectList<VisitOutsideProvider> 
    {
        public VisitOutsideProviderList()
        {
        }

        public VisitOutsideProviderList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Hands an empty list to the base Find with the qualifier and arguments, then returns it
        /// typed as this class.
        /// </summary>
        public VisitOutsideProviderList Find(string qualifierFormat, params object[] parameters)
        {
            VisitOutsideProviderList list = new VisitOutsideProviderList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
