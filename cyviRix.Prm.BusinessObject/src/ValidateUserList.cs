/*
 * Typed list of ValidateUser entities. It starts empty or from an IList via AddRange, and Find
 * returns matching entries in a new ValidateUserList.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ValidateUserList : Neo.Framework.EntityObjectList<ValidateUser> {
        
        public ValidateUserList()
        {
        }
    
        public ValidateUserList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// A new list is filled by the base Find using the qualifier format and parameters, then
        /// returned.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ValidateUserList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ValidateUserList aTemp = new ValidateUserList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ValidateUserList
    
} // namespace
