/*
 * Provider attachment business object whose behavior all comes from ProviderAttachmentBase.
 */
using System.Data;
using Neo.Core;


namespace cyviRix.Prm.BusinessObject {
    public class ProviderAttachment : ProviderAttachmentBase {
        public ProviderAttachment(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
        }
    }
}
