/*
 * Typed list of ViewActivePatientOutboundReferral entities. The IList constructor copies items in
 * through AddRange, and Find returns its results as a new ViewActivePatientOutboundReferralList
 * rather than as a base list.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewActivePatientOutboundReferralList : Neo.Framework.EntityObjectList<ViewActivePatientOutboundReferral> {
        
        public ViewActivePatientOutboundReferralList()
        {
        }
    
        public ViewActivePatientOutboundReferralList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// A new list is made on each call, handed with the qualifier format and parameters to the
        /// base Find to fill, and returned.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewActivePatientOutboundReferralList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewActivePatientOutboundReferralList aTemp = new ViewActivePatientOutboundReferralList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewActivePatientOutboundReferralList
    
} // namespace
