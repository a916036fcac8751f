/*
 * Typed list of ViewARBatch entities. It is built empty or from an IList via AddRange, and Find
 * returns its matches as a new ViewARBatchList.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewARBatchList : Neo.Framework.EntityObjectList<ViewARBatch> {
        
        public ViewARBatchList()
        {
        }
    
        public ViewARBatchList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// A new list is made on each call and filled by the base Find from the qualifier and
        /// parameters.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewARBatchList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewARBatchList aTemp = new ViewARBatchList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewARBatchList
    
} // namespace
