/*
 * Typed list of ViewAppointment entities. The IList constructor adds items with AddRange, and Find
 * returns matching appointments in a new ViewAppointmentList.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewAppointmentList : Neo.Framework.EntityObjectList<ViewAppointment> {
        
        public ViewAppointmentList()
        {
        }
    
        public ViewAppointmentList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// A new empty list is filled by the base Find from the qualifier format and parameters,
        /// then returned.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewAppointmentList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewAppointmentList aTemp = new ViewAppointmentList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewAppointmentList
    
} // namespace
