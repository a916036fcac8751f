/*
 * Typed list of VisitVoiceAttachment entities over the Neo entity list, with a copy constructor
 * and a Find returning this type.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VisitVoiceAttachmentList : Neo.Framework.EntityObjectList<VisitVoiceAttachment> 
    {
        public VisitVoiceAttachmentList()
        {
        }

        public VisitVoiceAttachmentList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The inherited Find fills a fresh list from the qualifier format and parameters, and that
        /// list is returned.
        /// </summary>
        public VisitVoiceAttachmentList Find(string qualifierFormat, params object[] parameters)
        {
            VisitVoiceAttachmentList list = new VisitVoiceAttachmentList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
