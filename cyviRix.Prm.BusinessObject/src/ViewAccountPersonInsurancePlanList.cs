/*
 * Holds ViewAccountPersonInsurancePlan entities as a typed list. It can be built from any IList
 * via AddRange, and Find returns its results as a new ViewAccountPersonInsurancePlanList instead
 * of a base list.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewAccountPersonInsurancePlanList : Neo.Framework.EntityObjectList<ViewAccountPersonInsurancePlan> {
        
        public ViewAccountPersonInsurancePlanList()
        {
        }
    
        public ViewAccountPersonInsurancePlanList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Each call makes a new list, which the base Find fills using the qualifier format and
        /// parameters before it is returned.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewAccountPersonInsurancePlanList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewAccountPersonInsurancePlanList aTemp = new ViewAccountPersonInsurancePlanList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewAccountPersonInsurancePlanList
    
} // namespace
