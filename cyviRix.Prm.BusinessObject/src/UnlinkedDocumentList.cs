/*
 * Typed list of UnlinkedDocument entities. It starts empty or takes the items of a given IList
 * through AddRange, and Find wraps the base query so results keep this type.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class UnlinkedDocumentList : Neo.Framework.EntityObjectList<UnlinkedDocument> {
        
        public UnlinkedDocumentList()
        {
        }
    
        public UnlinkedDocumentList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// A new list receives the base Find's matches for the qualifier format and parameters. It
        /// is returned to the caller.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.UnlinkedDocumentList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.UnlinkedDocumentList aTemp = new UnlinkedDocumentList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class UnlinkedDocumentList
    
} // namespace
