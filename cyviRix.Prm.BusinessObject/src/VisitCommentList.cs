/*
 * Typed list of VisitComment entities on the Neo entity list, with a copy constructor and a typed
 * Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitCommentList : Neo.Framework.EntityObjectList<VisitComment> 
    {
        public VisitCommentList()
        {
        }

        public VisitCommentList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The base Find fills a new list from the qualifier format and arguments, and that list is
        /// returned.
        /// </summary>
        public VisitCommentList Find(string qualifierFormat, params object[] parameters)
        {
            VisitCommentList list = new VisitCommentList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
