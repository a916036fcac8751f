/*
 * Typed list of ViewAnswer entities. It is created empty or from an IList via AddRange, and Find
 * returns matching answers as a new ViewAnswerList.
 */
using System.Collections;
using System.Xml.Schema;
using Neo.Framework;
using Neo.Core;
using System.Dynamic;
namespace cyviRix.Prm.BusinessObject {
    // scalar source
    public class ViewAnswerList : Neo.Framework.EntityObjectList<ViewAnswer> {
        
        public ViewAnswerList()
        {
        }
    
        public ViewAnswerList(IList list)
        {
            AddRange(list);
        }

        /// <summary>
        /// Each call creates an empty list, lets the base Find fill it using the qualifier and
        /// parameters, and returns it.
        /// </summary>
        public  cyviRix.Prm.BusinessObject.ViewAnswerList Find(string qualifierFormat, params object[] parameters) 
        {
            cyviRix.Prm.BusinessObject.ViewAnswerList aTemp = new ViewAnswerList();
            base.Find(aTemp, qualifierFormat, parameters);
            return aTemp;
        }
        
    } // class ViewAnswerList
    
} // namespace
