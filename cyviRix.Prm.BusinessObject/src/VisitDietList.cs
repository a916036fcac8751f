/*
 * Typed list of VisitDiet entities over the Neo entity list, with a copy constructor and a typed
 * Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitDietList : Neo.Framework.EntityObjectList<VisitDiet> 
    {
        public VisitDietList()
        {
        }

        public VisitDietList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Hands an empty list to the base Find with the qualifier and arguments, then returns it.
        /// </summary>
        public VisitDietList Find(string qualifierFormat, params object[] parameters)
        {
            VisitDietList list = new VisitDietList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
