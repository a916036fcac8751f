/*
 * Holds UserPatientCenter entities as a typed list. It can be seeded from any IList via AddRange,
 * and Find returns the base query's matches in a new list of this class.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class UserPatientCenterList : Neo.Framework.EntityObjectList<UserPatientCenter> {
        
        public UserPatientCenterList()
        {
        }
    
        public UserPatientCenterList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Creates a new empty list on each call, passes it with the qualifier and parameters to
        /// the base Find, then returns it filled.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.UserPatientCenterList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.UserPatientCenterList aTemp = new UserPatientCenterList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class UserPatientCenterList
    
} // namespace
