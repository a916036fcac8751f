/*
 * Fills defaults on a newly created audit row: a fresh AuditUid, plus a UTC ChangeDate and
 * LastModifiedDate. Each is set only while that column is still DBNull, so values already on the
 * row are kept.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Core;

    public class Audit : AuditBase
    {
        protected internal Audit(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (this.IsCreated)
            {
                if (Row["AuditUid"] == DBNull.Value)
                {
                    Row["AuditUid"] = Guid.NewGuid();
                }

                if (Row["ChangeDate"] == DBNull.Value)
                {
                    Row["ChangeDate"] = DateTime.UtcNow;
                }

                if (Row["LastModifiedDate"] == DBNull.Value)
                {
                    Row["LastModifiedDate"] = DateTime.UtcNow;
                }
            }
        }
    }
}
