/*
 * Adds only the constructor over its base, passing the row and context through unchanged.
 */
using Neo.Core;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
    public class ViewFormattingTemplateAttachmentGroup : ViewFormattingTemplateAttachmentGroupBase
    {
        protected internal ViewFormattingTemplateAttachmentGroup(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { }
    }
}
