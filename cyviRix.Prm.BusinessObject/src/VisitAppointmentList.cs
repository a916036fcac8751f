/*
 * Typed list of VisitAppointment entities over the Neo entity list, adding a copy constructor and
 * a typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitAppointmentList : Neo.Framework.EntityObjectList<VisitAppointment> 
    {
        public VisitAppointmentList()
        {
        }

        public VisitAppointmentList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Hands an empty list to the inherited Find with the qualifier and parameters, then
        /// returns it.
        /// </summary>
        public VisitAppointmentList Find(string qualifierFormat, params object[] parameters)
        {
            VisitAppointmentList list = new VisitAppointmentList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
