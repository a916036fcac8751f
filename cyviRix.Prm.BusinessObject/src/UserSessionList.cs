/*
 * Typed list of UserSession entities. The IList constructor adds items with AddRange, and Find
 * returns matching sessions as a new UserSessionList.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class UserSessionList : Neo.Framework.EntityObjectList<UserSession> {
        
        public UserSessionList()
        {
        }
    
        public UserSessionList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Every call builds a new list, which the base Find fills using the qualifier format and
        /// parameters.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.UserSessionList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.UserSessionList aTemp = new UserSessionList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class UserSessionList
    
} // namespace
