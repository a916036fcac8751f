/*
 * Holds UserGroupMember entities in a typed list. The IList constructor copies items in with
 * AddRange, and Find returns query matches in a new list of this type.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class UserGroupMemberList : Neo.Framework.EntityObjectList<UserGroupMember> {
        
        public UserGroupMemberList()
        {
        }
    
        public UserGroupMemberList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Each call makes a new list, has the base Find fill it from the qualifier and parameters,
        /// and returns it.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.UserGroupMemberList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.UserGroupMemberList aTemp = new UserGroupMemberList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class UserGroupMemberList
    
} // namespace
