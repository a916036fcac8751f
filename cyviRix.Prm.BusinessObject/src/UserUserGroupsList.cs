/*
 * Typed list of UserUserGroups entities. It starts empty or is filled from an IList via AddRange,
 * and its Find returns results typed as this list class.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class UserUserGroupsList : Neo.Framework.EntityObjectList<UserUserGroups> {
        
        public UserUserGroupsList()
        {
        }
    
        public UserUserGroupsList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// A new list is created each time and handed to the base Find with the qualifier and
        /// parameters. That list is returned.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.UserUserGroupsList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.UserUserGroupsList aTemp = new UserUserGroupsList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class UserUserGroupsList
    
} // namespace
