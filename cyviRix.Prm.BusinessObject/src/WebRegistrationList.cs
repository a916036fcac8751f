/*
 * Typed list of WebRegistration entities on the Neo entity list, with a copy constructor and a
 * typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class WebRegistrationList : Neo.Framework.EntityObjectList<WebRegistration> 
    {
        public WebRegistrationList()
        {
        }

        public WebRegistrationList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The inherited Find fills a fresh list from the qualifier format and parameters, and that
        /// list is returned.
        /// </summary>
        public WebRegistrationList Find(string qualifierFormat, params object[] parameters)
        {
            WebRegistrationList list = new WebRegistrationList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
