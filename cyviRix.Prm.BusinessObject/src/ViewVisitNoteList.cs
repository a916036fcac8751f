/*
 * Typed list of ViewVisitNote entities on the Neo entity list, adding a copy constructor and a
 * typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewVisitNoteList : Neo.Framework.EntityObjectList<ViewVisitNote> 
    {
        public ViewVisitNoteList()
        {
        }

        public ViewVisitNoteList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The base Find fills a new list from the qualifier format and arguments, and that list is
        /// returned.
        /// </summary>
        public ViewVisitNoteList Find(string qualifierFormat, params object[] parameters)
        {
            ViewVisitNoteList list = new ViewVisitNoteList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
