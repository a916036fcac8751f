/*
 * Typed list of ViewAccountPeriodEligibilityDate entities built on the framework's entity list.
 * The IList constructor copies items in with AddRange, and Find returns filtered results as a new
 * list of this type.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewAccountPeriodEligibilityDateList : Neo.Framework.EntityObjectList<ViewAccountPeriodEligibilityDate> {
        
        public ViewAccountPeriodEligibilityDateList()
        {
        }
    
        public ViewAccountPeriodEligibilityDateList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// A new ViewAccountPeriodEligibilityDateList is created on every call, handed to the base
        /// Find with the qualifier format and parameters, and returned after it is filled.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewAccountPeriodEligibilityDateList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewAccountPeriodEligibilityDateList aTemp = new ViewAccountPeriodEligibilityDateList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewAccountPeriodEligibilityDateList
    
} // namespace
