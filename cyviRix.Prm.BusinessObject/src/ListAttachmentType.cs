/*
 * Entity object for an attachment type list row, with a public constructor and no members of its
 * own.
 */
using System.Data;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ListAttachmentType : ListAttachmentTypeBase
    {
        #region constructors
        public ListAttachmentType(DataRow aRow, ObjectContext aContext):base(aRow, aContext)
        {
        }
        #endregion constructors

    }
}
