/*
 * Its only member is a constructor that forwards the data row and object context to its base
 * class.
 */
using Neo.Core;
using cyviRix.Framework;
using cyviRix.Framework.Exceptions;
using Neo.Framework;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.BusinessObject
{
    public class UnlinkedDocumentLinkingLock : UnlinkedDocumentLinkingLockBase
    {
        protected internal UnlinkedDocumentLinkingLock(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
        }
    }
}
