/*
 * Typed list of ViewARBatchItemCounts entities. The IList constructor fills it through AddRange,
 * and Find hands back matches as a ViewARBatchItemCountsList rather than as a base list.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewARBatchItemCountsList : Neo.Framework.EntityObjectList<ViewARBatchItemCounts> {
        
        public ViewARBatchItemCountsList()
        {
        }
    
        public ViewARBatchItemCountsList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Creates a new list, passes it with the qualifier format and parameters to the base Find
        /// to fill, and returns it.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewARBatchItemCountsList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewARBatchItemCountsList aTemp = new ViewARBatchItemCountsList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewARBatchItemCountsList
    
} // namespace
