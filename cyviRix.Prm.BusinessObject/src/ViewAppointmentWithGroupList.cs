/*
 * Typed list of ViewAppointmentWithGroup entities. It starts empty or is seeded from an IList via
 * AddRange, and Find returns results as a new list of this class rather than a base list.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewAppointmentWithGroupList : Neo.Framework.EntityObjectList<ViewAppointmentWithGroup> {
        
        public ViewAppointmentWithGroupList()
        {
        }
    
        public ViewAppointmentWithGroupList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Each call makes a new list, passes it with the qualifier and parameters to the base
        /// Find, and returns it filled.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewAppointmentWithGroupList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewAppointmentWithGroupList aTemp = new ViewAppointmentWithGroupList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewAppointmentWithGroupList
    
} // namespace
