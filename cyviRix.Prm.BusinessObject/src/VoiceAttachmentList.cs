/*
 * Typed list of VoiceAttachment entities on the Neo generic entity list, with a copy constructor
 * and a same-typed Find.
 */
namespace cyviRix.Prm.BusinessObject
{
    public class VoiceAttachmentList : Neo.Framework.EntityObjectList<VoiceAttachment> 
    {
        public VoiceAttachmentList()
        {
        }

        public VoiceAttachmentList(System.Collections.IList list)
        {
            this.AddRange(list);
        }

        /// <summary>
        /// The base Find fills a fresh list from the qualifier format and arguments, and that list
        /// is returned.
        /// </summary>
        public VoiceAttachmentList Find(string qualifierFormat, params object[] parameters)
        {
            VoiceAttachmentList list = new VoiceAttachmentList();
            base.Find(list, qualifierFormat, parameters);
            return list;
        }
    }
}
