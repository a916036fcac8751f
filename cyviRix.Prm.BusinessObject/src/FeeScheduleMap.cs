/*
 * Maps FeeSchedule objects to the FeeSchedule table: its column names, a one-column Guid primary
 * key, one relation to FeeSchedulePeriod, and the DataTable schema built for it.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    public class FeeScheduleMap : EntityMap
    {
        private static readonly string[] pkcolumns = { "FeeScheduleUid" };
        /// <summary>
        /// WriteBasicSchema adds these same eight names, in the same order.
        /// </summary>
        private static readonly string[] columns = { "FeeScheduleUid", "ExternalID", "Name", "IsAmountAllowed", "Inactive", "Notes", "LastModifiedDate", "LastModifiedByUid" };

        public override Type ObjectType { get { return typeof(FeeSchedule); } }
        public override string TableName { get { return "FeeSchedule"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }

        protected override IDictionary GetRelationInfos()
        {
            IDictionary infos = new Hashtable();
            // FeeSchedulePeriod rows link here through a matching FeeScheduleUid, and
            // Hashtable.Add throws if a second relation reuses this name.
            infos.Add("FeeSchedulePeriodFeeSchedule", new RelationInfo(Factory, typeof(FeeSchedule), typeof(FeeSchedulePeriod), "FeeScheduleUid", "FeeScheduleUid"));
            return infos;
        }

        protected override void WriteBasicSchema(DataTable table)
        {
            table.Columns.Add("FeeScheduleUid", typeof(System.Guid));
            table.Columns.Add("ExternalID", typeof(string)).AllowDBNull = true;
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("IsAmountAllowed", typeof(bool));
            table.Columns.Add("Inactive", typeof(bool));
            table.Columns.Add("Notes", typeof(string)).AllowDBNull = true;
            table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            table.Columns.Add("LastModifiedByUid", typeof(System.Guid)).AllowDBNull = true;
            // Making FeeScheduleUid the primary key also makes that column unique and non-null, so
            // the table rejects duplicate or missing uids.
            table.PrimaryKey = new[] { table.Columns["FeeScheduleUid"] };
        }
    }
}

