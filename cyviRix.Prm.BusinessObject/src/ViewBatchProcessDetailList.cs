/*
 * Holds ViewBatchProcessDetail entities in a typed list. It can be filled from any IList via
 * AddRange, and Find returns the base query's matches typed as this class.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewBatchProcessDetailList : Neo.Framework.EntityObjectList<ViewBatchProcessDetail> {
        
        public ViewBatchProcessDetailList()
        {
        }
    
        public ViewBatchProcessDetailList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// A new empty list is made on every call, filled by the base Find from the qualifier and
        /// parameters, and returned.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewBatchProcessDetailList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewBatchProcessDetailList aTemp = new ViewBatchProcessDetailList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewBatchProcessDetailList
    
} // namespace
