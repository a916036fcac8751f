/*
 * Wraps the generated VisitVoiceAttachmentBase row type, passing each row and context straight to
 * it and adding nothing.
 */
using System.Data;
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
public class VisitVoiceAttachment : VisitVoiceAttachmentBase
{
    #region Constructors

    public VisitVoiceAttachment(DataRow aRow, ObjectContext aContext)
        : base(aRow, aContext)
    {
    }

    #endregion
}
}
