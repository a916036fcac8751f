/*
 * Typed list of UserMessageDefault entities. It can be filled from another IList via AddRange, and
 * Find returns its matches typed as UserMessageDefaultList rather than as the base list.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class UserMessageDefaultList : Neo.Framework.EntityObjectList<UserMessageDefault> {
        
        public UserMessageDefaultList()
        {
        }
    
        public UserMessageDefaultList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Creates an empty list, lets the base Find put the entities matching the qualifier format
        /// and parameters into it, and returns it.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.UserMessageDefaultList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.UserMessageDefaultList aTemp = new UserMessageDefaultList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class UserMessageDefaultList
    
} // namespace
