/*
 * Typed list of ViewAccountResponsiblePartySendStatement entities. It starts empty or takes items
 * from an IList via AddRange, and Find returns query matches as a new list of this class rather
 * than as the generic base list.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewAccountResponsiblePartySendStatementList : Neo.Framework.EntityObjectList<ViewAccountResponsiblePartySendStatement> {
        
        public ViewAccountResponsiblePartySendStatementList()
        {
        }
    
        public ViewAccountResponsiblePartySendStatementList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Creates a new list, passes it with the qualifier format and parameters to the base Find,
        /// and returns it filled, typed as this class.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewAccountResponsiblePartySendStatementList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewAccountResponsiblePartySendStatementList aTemp = new ViewAccountResponsiblePartySendStatementList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewAccountResponsiblePartySendStatementList
    
} // namespace
