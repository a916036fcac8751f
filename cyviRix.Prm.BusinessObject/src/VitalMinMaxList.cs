/*
 * Typed list of VitalMinMax entities on the Neo entity list, adding a copy constructor and a typed
 * Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VitalMinMaxList : Neo.Framework.EntityObjectList<VitalMinMax> 
    {
        public VitalMinMaxList()
        {
        }

        public VitalMinMaxList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Creates a new list, lets the inherited Find fill it from the qualifier and parameters,
        /// and returns it.
        /// </summary>
        public VitalMinMaxList Find(string qualifierFormat, params object[] parameters)
        {
            VitalMinMaxList list = new VitalMinMaxList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
