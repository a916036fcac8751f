/*
 * Base entity for an error report. Each property reads or writes one named column of the entity's
 * DataRow, and ErrorReportMap defines those columns. A newly created entity gets a fresh Guid key
 * in its constructor, so a report has a key before any property is set.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class ErrorReportBase : EntityObject<ErrorReport>
    {
        /// <summary>
        /// Where the reported error happened.
        /// </summary>
        public enum Origins
        {
            Client,
            Server,
            Appserver,
            App
        }

        public ErrorReportBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Only a newly created row gets a key, and only while its key column is still DBNull.
            // A loaded row, or a row whose key was already set, keeps its value. The check and the
            // write run under the context's write lock for this table.
            if (IsCreated)
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["ErrorReportUid"] == DBNull.Value)
                        Row["ErrorReportUid"] = Guid.NewGuid();
                });
        }

        public virtual System.Guid ErrorReportUid
        {
            get { return GetRowValue<System.Guid>("ErrorReportUid", true); }
            set { SetRowValue<System.Guid>("ErrorReportUid", value, true); }
        }

        public virtual string ComputerName
        {
            get { return GetRowValue<string>("ComputerName", false); }
            set { SetRowValue<string>("ComputerName", value, false); }
        }

        public virtual string UserName
        {
            get { return GetRowValue<string>("UserName", false); }
            set { SetRowValue<string>("UserName", value, false); }
        }

        public virtual string Message
        {
            get { return GetRowValue<string>("Message", false); }
            set { SetRowValue<string>("Message", value, false); }
        }

        public virtual string Text
        {
            get { return GetRowValue<string>("Text", false); }
            set { SetRowValue<string>("Text", value, false); }
        }

        public virtual string TextXML
        {
            get { return GetRowValue<string>("TextXML", false); }
            set { SetRowValue<string>("TextXML", value, false); }
        }

        public virtual string Version
        {
            get { return GetRowValue<string>("Version", false); }
            set { SetRowValue<string>("Version", value, false); }
        }

        public virtual Origins Origin
        {
            // A stored integer outside 0 to 3 is cast without error and yields an unnamed Origins
            // value.
            get { return (Origins)GetRowValue<int>("Origin", true); }
            set { SetRowValue<int>("Origin", (int)value, true); }
        }

        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes", false); }
            set { SetRowValue<string>("Notes", value, false); }
        }

        public virtual System.DateTime LastModifiedDate
        {
            get { return GetRowValue<System.DateTime>("LastModifiedDate", true); }
            set { SetRowValue<System.DateTime>("LastModifiedDate", value, true); }
        }
    }
}
