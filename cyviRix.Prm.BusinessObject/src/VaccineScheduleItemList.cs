/*
 * Typed list of VaccineScheduleItem entities. The IList constructor copies items in through
 * AddRange, and Find wraps the base query so matches come back as a VaccineScheduleItemList.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class VaccineScheduleItemList : Neo.Framework.EntityObjectList<VaccineScheduleItem> {
        
        public VaccineScheduleItemList()
        {
        }
    
        public VaccineScheduleItemList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Each call allocates a new list for the base Find to fill with the entities that match
        /// the qualifier and parameters.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.VaccineScheduleItemList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.VaccineScheduleItemList aTemp = new VaccineScheduleItemList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class VaccineScheduleItemList
    
} // namespace
