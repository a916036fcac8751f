/*
 * Holds ViewAppointmentInformation entities as a typed list. It can be filled from another IList
 * with AddRange, and Find returns the base query's matches typed as this class.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewAppointmentInformationList : Neo.Framework.EntityObjectList<ViewAppointmentInformation> {
        
        public ViewAppointmentInformationList()
        {
        }
    
        public ViewAppointmentInformationList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Creates a new list for every call, has the base Find put the entities matching the
        /// qualifier format and parameters into it, and returns it.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewAppointmentInformationList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewAppointmentInformationList aTemp = new ViewAppointmentInformationList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewAppointmentInformationList
    
} // namespace
