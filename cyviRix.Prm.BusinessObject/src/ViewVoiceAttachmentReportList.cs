/*
 * Typed list of ViewVoiceAttachmentReport entities on the Neo entity list, with a copy constructor
 * and a same-typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class ViewVoiceAttachmentReportList : Neo.Framework.EntityObjectList<ViewVoiceAttachmentReport> 
    {
        public ViewVoiceAttachmentReportList()
        {
        }

        public ViewVoiceAttachmentReportList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// Passes a new list to the inherited Find with the qualifier and parameters, and returns
        /// it as this class.
        /// </summary>
        public ViewVoiceAttachmentReportList Find(string qualifierFormat, params object[] parameters)
        {
            ViewVoiceAttachmentReportList list = new ViewVoiceAttachmentReportList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
