/*
 * Typed list of ViewUserDefinedControlGroup entities on the Neo entity list, with a copy
 * constructor and a Find keeping this type.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewUserDefinedControlGroupList : Neo.Framework.EntityObjectList<ViewUserDefinedControlGroup> 
    {
        public ViewUserDefinedControlGroupList()
        {
        }

        public ViewUserDefinedControlGroupList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The base Find fills the fresh list from the qualifier format and parameters, and that
        /// list is returned.
        /// </summary>
        public ViewUserDefinedControlGroupList Find(string qualifierFormat, params object[] parameters)
        {
            ViewUserDefinedControlGroupList list = new ViewUserDefinedControlGroupList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
