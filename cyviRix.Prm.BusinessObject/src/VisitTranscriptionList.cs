/*
 * Typed list of VisitTranscription entities on the Neo generic entity list, adding a copy
 * constructor and a same-typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitTranscriptionList : Neo.Framework.EntityObjectList<VisitTranscription> 
    {
        public VisitTranscriptionList()
        {
        }

        public VisitTranscriptionList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Creates a new list, has the base Find fill it from the qualifier and arguments, and
        /// returns it.
        /// </summary>
        public VisitTranscriptionList Find(string qualifierFormat, params object[] parameters)
        {
            VisitTranscriptionList list = new VisitTranscriptionList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
