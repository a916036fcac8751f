/*
 * Typed list of ViewBatchProcessDetailCCDA entities, used by the map, factory and relation as
 * their list type. It starts empty or is filled from an IList via AddRange.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewBatchProcessDetailCCDAList : Neo.Framework.EntityObjectList<ViewBatchProcessDetailCCDA> {
        
        public ViewBatchProcessDetailCCDAList()
        {
        }
    
        public ViewBatchProcessDetailCCDAList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Each call creates a new list, lets the base Find fill it from the qualifier format and
        /// parameters, and returns it.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewBatchProcessDetailCCDAList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewBatchProcessDetailCCDAList aTemp = new ViewBatchProcessDetailCCDAList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewBatchProcessDetailCCDAList
    
} // namespace
