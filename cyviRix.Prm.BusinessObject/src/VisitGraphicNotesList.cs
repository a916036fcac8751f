/*
 * Typed list of VisitGraphicNotes entities on the Neo generic entity list, with a copy constructor
 * and a Find returning this type.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitGraphicNotesList : Neo.Framework.EntityObjectList<VisitGraphicNotes> 
    {
        public VisitGraphicNotesList()
        {
        }

        public VisitGraphicNotesList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Passes an empty list to the inherited Find with the qualifier and parameters, then
        /// returns that list.
        /// </summary>
        public VisitGraphicNotesList Find(string qualifierFormat, params object[] parameters)
        {
            VisitGraphicNotesList list = new VisitGraphicNotesList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
