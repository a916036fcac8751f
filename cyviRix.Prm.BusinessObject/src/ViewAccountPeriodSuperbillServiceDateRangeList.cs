/*
 * Typed list of ViewAccountPeriodSuperbillServiceDateRange entities. It starts empty or is seeded
 * from an IList through AddRange, and Find returns the matches of a base query in a new list of
 * this class.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewAccountPeriodSuperbillServiceDateRangeList : Neo.Framework.EntityObjectList<ViewAccountPeriodSuperbillServiceDateRange> {
        
        public ViewAccountPeriodSuperbillServiceDateRangeList()
        {
        }
    
        public ViewAccountPeriodSuperbillServiceDateRangeList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Creates a new empty list on each call, lets the base Find fill it from the qualifier
        /// format and parameters, and returns it, so the result keeps this list's type.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewAccountPeriodSuperbillServiceDateRangeList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewAccountPeriodSuperbillServiceDateRangeList aTemp = new ViewAccountPeriodSuperbillServiceDateRangeList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewAccountPeriodSuperbillServiceDateRangeList
    
} // namespace
