/*
 * Holds ViewARPBalanceWithName entities in a typed list. It can be filled from another IList
 * through AddRange, and Find returns results typed as this class.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewARPBalanceWithNameList : Neo.Framework.EntityObjectList<ViewARPBalanceWithName> {
        
        public ViewARPBalanceWithNameList()
        {
        }
    
        public ViewARPBalanceWithNameList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Each call creates an empty list, lets the base Find put the entities matching the
        /// qualifier and parameters into it, and returns it.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewARPBalanceWithNameList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewARPBalanceWithNameList aTemp = new ViewARPBalanceWithNameList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewARPBalanceWithNameList
    
} // namespace
