/*
 * Typed list of ViewBatchProcess entities. The IList constructor copies items in with AddRange,
 * and Find returns matching entries as a new ViewBatchProcessList.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewBatchProcessList : Neo.Framework.EntityObjectList<ViewBatchProcess> {
        
        public ViewBatchProcessList()
        {
        }
    
        public ViewBatchProcessList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Creates a new list, passes it with the qualifier format and parameters to the base Find
        /// to fill, and returns it.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewBatchProcessList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewBatchProcessList aTemp = new ViewBatchProcessList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewBatchProcessList
    
} // namespace
