/*
 * Typed list of UserPRM entities. It is created empty or from an IList through AddRange, and Find
 * returns results as a new UserPRMList.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class UserPRMList : Neo.Framework.EntityObjectList<UserPRM> {
        
        public UserPRMList()
        {
        }
    
        public UserPRMList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// A new list is made for each call and filled by the base Find from the qualifier and
        /// parameters.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.UserPRMList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.UserPRMList aTemp = new UserPRMList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class UserPRMList
    
} // namespace
