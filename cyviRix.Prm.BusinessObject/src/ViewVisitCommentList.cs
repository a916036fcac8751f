/*
 * Typed list of ViewVisitComment entities on the Neo entity list, with a copy constructor and a
 * typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewVisitCommentList : Neo.Framework.EntityObjectList<ViewVisitComment> 
    {
        public ViewVisitCommentList()
        {
        }

        public ViewVisitCommentList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The base Find fills a fresh list from the qualifier format and arguments, and that list
        /// is returned.
        /// </summary>
        public ViewVisitCommentList Find(string qualifierFormat, params object[] parameters)
        {
            ViewVisitCommentList list = new ViewVisitCommentList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
