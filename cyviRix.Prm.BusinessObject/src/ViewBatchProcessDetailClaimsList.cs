/*
 * Typed list of ViewBatchProcessDetailClaims entities. It starts empty or is seeded from an IList
 * through AddRange, and Find returns matches as a new ViewBatchProcessDetailClaimsList rather than
 * as a base list.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewBatchProcessDetailClaimsList : Neo.Framework.EntityObjectList<ViewBatchProcessDetailClaims> {
        
        public ViewBatchProcessDetailClaimsList()
        {
        }
    
        public ViewBatchProcessDetailClaimsList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Each call creates a new list, lets the base Find fill it from the qualifier format and
        /// parameters, and returns it.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewBatchProcessDetailClaimsList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewBatchProcessDetailClaimsList aTemp = new ViewBatchProcessDetailClaimsList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewBatchProcessDetailClaimsList
    
} // namespace
