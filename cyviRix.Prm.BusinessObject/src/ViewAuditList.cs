/*
 * Typed list of ViewAudit entities. It starts empty or from an IList via AddRange, and Find
 * returns matching entries as a new ViewAuditList.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewAuditList : Neo.Framework.EntityObjectList<ViewAudit> {
        
        public ViewAuditList()
        {
        }
    
        public ViewAuditList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Creates an empty list, lets the base Find fill it from the qualifier and parameters, and
        /// returns it.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewAuditList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewAuditList aTemp = new ViewAuditList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewAuditList
    
} // namespace
