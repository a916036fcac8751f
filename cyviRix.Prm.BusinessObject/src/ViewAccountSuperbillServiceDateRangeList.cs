/*
 * Holds ViewAccountSuperbillServiceDateRange entities in a typed list. It can be seeded from an
 * IList through AddRange, and Find returns the matches of a base query in a new
 * ViewAccountSuperbillServiceDateRangeList.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewAccountSuperbillServiceDateRangeList : Neo.Framework.EntityObjectList<ViewAccountSuperbillServiceDateRange> {
        
        public ViewAccountSuperbillServiceDateRangeList()
        {
        }
    
        public ViewAccountSuperbillServiceDateRangeList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Every call builds a new empty list, lets the base Find fill it from the qualifier format
        /// and parameters, and returns that list to the caller.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewAccountSuperbillServiceDateRangeList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewAccountSuperbillServiceDateRangeList aTemp = new ViewAccountSuperbillServiceDateRangeList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewAccountSuperbillServiceDateRangeList
    
} // namespace
