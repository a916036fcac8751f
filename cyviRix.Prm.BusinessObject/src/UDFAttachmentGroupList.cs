/*
 * Holds UDFAttachmentGroup entities as a typed list. It can start empty or be filled from any
 * IList through AddRange, and its Find returns matches as this same list type.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class UDFAttachmentGroupList : Neo.Framework.EntityObjectList<UDFAttachmentGroup> {
        
        public UDFAttachmentGroupList()
        {
        }
    
        public UDFAttachmentGroupList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// A new empty list is made on every call. The base Find fills it from the qualifier format
        /// and parameters, and that list is returned.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.UDFAttachmentGroupList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.UDFAttachmentGroupList aTemp = new UDFAttachmentGroupList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class UDFAttachmentGroupList
    
} // namespace
