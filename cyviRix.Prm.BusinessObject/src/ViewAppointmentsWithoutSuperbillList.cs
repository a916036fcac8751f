/*
 * Holds ViewAppointmentsWithoutSuperbill entities in a typed list. It can be built from any IList
 * through AddRange, and Find wraps the base query so matches come back as a
 * ViewAppointmentsWithoutSuperbillList.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewAppointmentsWithoutSuperbillList : Neo.Framework.EntityObjectList<ViewAppointmentsWithoutSuperbill> {
        
        public ViewAppointmentsWithoutSuperbillList()
        {
        }
    
        public ViewAppointmentsWithoutSuperbillList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// A new list is created on every call and filled by the base Find with the entities that
        /// match the qualifier format and parameters, then returned.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewAppointmentsWithoutSuperbillList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewAppointmentsWithoutSuperbillList aTemp = new ViewAppointmentsWithoutSuperbillList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewAppointmentsWithoutSuperbillList
    
} // namespace
