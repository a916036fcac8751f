/*
 * Typed list of VisitProcedureOrderAction entities on the Neo generic list, with a copy
 * constructor and a Find keeping this type.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitProcedureOrderActionList : Neo.Framework.EntityObjectList<VisitProcedureOrderAction> 
    {
        public VisitProcedureOrderActionList()
        {
        }

        public VisitProcedureOrderActionList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Hands a fresh list to the base Find with the qualifier and arguments, and returns it
        /// typed as this class.
        /// </summary>
        public VisitProcedureOrderActionList Find(string qualifierFormat, params object[] parameters)
        {
            VisitProcedureOrderActionList list = new VisitProcedureOrderActionList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
