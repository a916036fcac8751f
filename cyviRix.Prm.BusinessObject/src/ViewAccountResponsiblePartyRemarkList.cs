/*
 * Typed list of ViewAccountResponsiblePartyRemark entities. The IList constructor fills it with
 * AddRange, and Find wraps the base query so the matching entries come back typed as
 * ViewAccountResponsiblePartyRemarkList.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewAccountResponsiblePartyRemarkList : Neo.Framework.EntityObjectList<ViewAccountResponsiblePartyRemark> {
        
        public ViewAccountResponsiblePartyRemarkList()
        {
        }
    
        public ViewAccountResponsiblePartyRemarkList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// A new empty list is created for every call and filled by the base Find with the entities
        /// that match the qualifier and parameters.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewAccountResponsiblePartyRemarkList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewAccountResponsiblePartyRemarkList aTemp = new ViewAccountResponsiblePartyRemarkList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewAccountResponsiblePartyRemarkList
    
} // namespace
