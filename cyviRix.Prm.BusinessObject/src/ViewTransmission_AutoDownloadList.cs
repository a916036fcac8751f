/*
 * Typed list of ViewTransmission_AutoDownload entities on the Neo generic entity list, with a copy
 * constructor and a Find that keeps this type.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewTransmission_AutoDownloadList : Neo.Framework.EntityObjectList<ViewTransmission_AutoDownload> 
    {
        public ViewTransmission_AutoDownloadList()
        {
        }

        public ViewTransmission_AutoDownloadList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Hands a new empty list to the inherited Find along with the qualifier format and its
        /// arguments, then returns that list.
        /// </summary>
        public ViewTransmission_AutoDownloadList Find(string qualifierFormat, params object[] parameters)
        {
            ViewTransmission_AutoDownloadList list = new ViewTransmission_AutoDownloadList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
