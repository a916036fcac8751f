/*
 * Holds ViewAOESpread entities as a typed list. It can be seeded from an IList with AddRange, and
 * Find returns the base query's results as a new list of this class.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewAOESpreadList : Neo.Framework.EntityObjectList<ViewAOESpread> {
        
        public ViewAOESpreadList()
        {
        }
    
        public ViewAOESpreadList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Every call creates an empty list, has the base Find fill it from the qualifier and
        /// parameters, and returns it.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewAOESpreadList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewAOESpreadList aTemp = new ViewAOESpreadList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewAOESpreadList
    
} // namespace
