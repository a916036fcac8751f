/*
 * List of UnlinkedDocumentLinkingLock entities built on the framework's generic entity list. It
 * can be seeded from an existing IList via AddRange, and its Find returns filtered results as
 * another typed list.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class UnlinkedDocumentLinkingLockList : Neo.Framework.EntityObjectList<UnlinkedDocumentLinkingLock> {
        
        public UnlinkedDocumentLinkingLockList()
        {
        }
    
        public UnlinkedDocumentLinkingLockList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Builds a new empty UnlinkedDocumentLinkingLockList, passes it with the qualifier format
        /// and parameters to the base Find to fill, and returns it.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.UnlinkedDocumentLinkingLockList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.UnlinkedDocumentLinkingLockList aTemp = new UnlinkedDocumentLinkingLockList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class UnlinkedDocumentLinkingLockList
    
} // namespace
