/*
 * Typed collection of UDFViewReplicationJob entities. The IList constructor fills it through
 * AddRange, and Find hands back its results as a UDFViewReplicationJobList instead of a base list.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class UDFViewReplicationJobList : Neo.Framework.EntityObjectList<UDFViewReplicationJob> {
        
        public UDFViewReplicationJobList()
        {
        }
    
        public UDFViewReplicationJobList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Every call creates a new list for the base Find to fill from the qualifier and
        /// parameters, so callers get results typed as this class.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.UDFViewReplicationJobList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.UDFViewReplicationJobList aTemp = new UDFViewReplicationJobList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class UDFViewReplicationJobList
    
} // namespace
