/*
 * Typed list of ViewUpdateARCloseThroughDateError entities on the Neo generic entity list, adding
 * a copy constructor and a Find returning this type.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewUpdateARCloseThroughDateErrorList : Neo.Framework.EntityObjectList<ViewUpdateARCloseThroughDateError> 
    {
        public ViewUpdateARCloseThroughDateErrorList()
        {
        }

        public ViewUpdateARCloseThroughDateErrorList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Builds an empty list, lets the inherited Find fill it from the qualifier format and
        /// arguments, and returns it.
        /// </summary>
        public ViewUpdateARCloseThroughDateErrorList Find(string qualifierFormat, params object[] parameters)
        {
            ViewUpdateARCloseThroughDateErrorList list = new ViewUpdateARCloseThroughDateErrorList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
