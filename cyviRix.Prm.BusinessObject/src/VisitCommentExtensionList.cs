/*
 * Typed list of VisitCommentExtension entities on the Neo generic entity list, adding a copy
 * constructor and a Find keeping this type.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitCommentExtensionList : Neo.Framework.EntityObjectList<VisitCommentExtension> 
    {
        public VisitCommentExtensionList()
        {
        }

        public VisitCommentExtensionList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Hands a fresh list to the inherited Find with the qualifier and parameters, and returns
        /// it as this class.
        /// </summary>
        public VisitCommentExtensionList Find(string qualifierFormat, params object[] parameters)
        {
            VisitCommentExtensionList list = new VisitCommentExtensionList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
