/*
 * Holds VaccineAdminItem entities in a typed list. It can be built from an IList through AddRange,
 * and Find gives back query matches as a new VaccineAdminItemList.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class VaccineAdminItemList : Neo.Framework.EntityObjectList<VaccineAdminItem> {
        
        public VaccineAdminItemList()
        {
        }
    
        public VaccineAdminItemList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Creates a new empty list, lets the base Find fill it from the qualifier format and
        /// parameters, and returns it.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.VaccineAdminItemList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.VaccineAdminItemList aTemp = new VaccineAdminItemList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class VaccineAdminItemList
    
} // namespace
