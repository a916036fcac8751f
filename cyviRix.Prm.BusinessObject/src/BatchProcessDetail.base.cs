/*
 * Wraps one BatchProcessDetail data row. Typed properties read and write its columns, and the
 * object keeps the row's links to its parent BatchProcess and to its child action-summary rows.
 * The constructor fills defaults into newly created rows and registers both relations. The
 * constructor's row access, the DBNull checks and the parent lookups run inside read or write
 * locks that the context keys by table name. GetProperty and SetProperty give name-based access
 * for generic callers and map DBNull to and from null for the nullable columns.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class BatchProcessDetailBase : EntityObject<BatchProcessDetail>
    {
        /// <summary>
        /// Holds this detail's RelBatchProcessDetailActionSummary rows. It is built once in the
        /// constructor and returned unchanged by the
        /// RelBatchProcessDetailActionSummaryBatchProcessDetail property.
        /// </summary>
        private readonly RelBatchProcessDetailActionSummaryRelation _RelBatchProcessDetailActionSummaryBatchProcessDetail;public BatchProcessDetailBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Defaults apply only when IsCreated is true. Otherwise the row is left as it came,
            // DBNull columns included.
            if (this.IsCreated)
            {
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                        // Each default is written only where the column is still DBNull, so values
                        // already in the row survive. For example, a row created with Selected =
                        // false keeps false instead of the default true. LastModifiedDate gets the
                        // current UTC time, which is the form the LastModifiedDate setter stores.
                        if (Row["BatchProcessDetailUid"] == DBNull.Value) Row["BatchProcessDetailUid"] = System.Guid.NewGuid();
                        if (Row["Selected"] == DBNull.Value) Row["Selected"] = true;
                        if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                        return;
                });
            }
            // The child relation uses update rule None and delete rule Cascade. The same name is
            // used to look up the relation info in the entity map and to register it, so the name
            // must match the map's relation key.
            _RelBatchProcessDetailActionSummaryBatchProcessDetail = new RelBatchProcessDetailActionSummaryRelation(this, "RelBatchProcessDetailActionSummaryBatchProcessDetail", System.Data.Rule.None, System.Data.Rule.Cascade);
            this.AddRelation<RelBatchProcessDetailActionSummary>("RelBatchProcessDetailActionSummaryBatchProcessDetail", emap.GetRelationInfo("RelBatchProcessDetailActionSummaryBatchProcessDetail"), _RelBatchProcessDetailActionSummaryBatchProcessDetail);
            // The parent relation is registered by name only. The BatchProcess and
            // BatchProcessPreferred properties resolve the parent through the BatchProcessUid
            // column.
            AddRelation("BatchProcess", emap.GetRelationInfo("BatchProcess"));
}
        #region Public Properties

        public virtual System.Guid BatchProcessDetailUid
        {
            get { return GetRowValue<System.Guid>("BatchProcessDetailUid", false); }
            set { SetRowValue("BatchProcessDetailUid", value); }
        }	
        public virtual System.Boolean Selected
        {
            get { return GetRowValue<System.Boolean>("Selected", true); }
            set { SetRowValue("Selected", value); }
        }	
        public virtual System.Guid BatchProcessUid
        {
            get { return GetRowValue<System.Guid>("BatchProcessUid", false); }
            set { SetRowValue("BatchProcessUid", value); }
        }	
        public virtual System.String IntermediateXml
        {
            get { return GetRowValue<System.String>("IntermediateXml", false); }
            set { SetRowValue("IntermediateXml", value, false); }
        }	
        public virtual System.String DetailXml
        {
            get { return GetRowValue<System.String>("DetailXml", false); }
            set { SetRowValue("DetailXml", value, false); }
        }	
        public virtual System.String ExportXml
        {
            get { return GetRowValue<System.String>("ExportXml", false); }
            set { SetRowValue("ExportXml", value, false); }
        }
        public virtual System.String Error
        {
            get { return GetRowValue<System.String>("Error", false); }
            set { SetRowValue("Error", value, false); }
        }	
        public virtual System.Guid Uid
        {
            get { return GetRowValue<System.Guid>("Uid", false); }
            set { SetRowValue("Uid", value); }
        }	
        public virtual System.Guid Uid2
        {
            get { return GetRowValue<System.Guid>("Uid2", false); }
            set { SetRowValue("Uid2", value, false); }
        }	
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
            set { SetRowValue("LastModifiedByUid", value, false); }
        }
        public virtual System.DateTime LastModifiedDate
        {
            // The stored value is treated as UTC and returned in local time. With a local offset
            // of +02:00, a stored 10:00 reads back as 12:00. DateTime.MinValue is returned as is
            // and not converted.
            get { var d = GetRowValue<System.DateTime>("LastModifiedDate", true); return d == DateTime.MinValue ? d : d.ToLocalTime(); }
            // The value is converted to UTC before it is stored, so it round-trips with the
            // getter: at +02:00 a local 12:00 is stored as 10:00. ToUniversalTime treats a value
            // of Kind Unspecified as local time. MinValue is stored unconverted.
            set { System.DateTime b = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue("LastModifiedDate", b == DateTime.MinValue ? b : b.ToUniversalTime()); }
        }	
        public virtual BatchProcess BatchProcess
        {
            // Only the key read is done under the table's read lock; GetRelatedObject is called
            // after the lock is released. A DBNull key yields null and no lookup happens.
            get { var o = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["BatchProcessUid"]); return (o != DBNull.Value) ? (BatchProcess)GetRelatedObject("BatchProcess", o) : null; }
            set { SetRelatedObject(value, "BatchProcessUid", "BatchProcessUid"); }
        }

        public virtual BatchProcess BatchProcessPreferred
        {
            // Unlike BatchProcess, the whole lookup runs inside the read lock. It uses the
            // Preferred load rule and fetches straight from the context's table instead of going
            // through the registered relation. The setter is the same as BatchProcess's.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { object o = (object)Row["BatchProcessUid"]; return (o!=DBNull.Value) ? (BatchProcess) Context.GetObjectFromTable<BatchProcess>(o,Neo.Core.ObjectContext.LoadRules.Preferred) : null; }); }
            set { SetRelatedObject(value, "BatchProcessUid", "BatchProcessUid"); }
        }
        public RelBatchProcessDetailActionSummaryRelation RelBatchProcessDetailActionSummaryBatchProcessDetail { get { return _RelBatchProcessDetailActionSummaryBatchProcessDetail; } }
        /// <summary>
        /// Reports whether the named column holds DBNull in the current row. Any name outside these
        /// eleven columns, relation names included, returns false and never reaches the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName) { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { switch(propName) {
                 case "BatchProcessDetailUid": return Row["BatchProcessDetailUid"] == DBNull.Value;
                 case "Selected": return Row["Selected"] == DBNull.Value;
                 case "BatchProcessUid": return Row["BatchProcessUid"] == DBNull.Value;
                 case "IntermediateXml": return Row["IntermediateXml"] == DBNull.Value;
                 case "DetailXml": return Row["DetailXml"] == DBNull.Value;
                 case "ExportXml": return Row["ExportXml"] == DBNull.Value;
                 case "Error": return Row["Error"] == DBNull.Value;
                 case "Uid": return Row["Uid"] == DBNull.Value;
                 case "Uid2": return Row["Uid2"] == DBNull.Value;
                 case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
                 case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
                default: return false;
            }}); }
        /// <summary>
        /// The row counts as complete once BatchProcessDetailUid, Selected, BatchProcessUid and Uid
        /// are all set. The other columns play no part in this check.
        /// </summary>
        public override bool IsComplete {
            get { 
                return ( (Row["BatchProcessDetailUid"] != DBNull.Value) &&(Row["Selected"] != DBNull.Value) &&(Row["BatchProcessUid"] != DBNull.Value) &&(Row["Uid"] != DBNull.Value) );
            }
        }


        /// <summary>
        /// Name-based read access. Nullable columns are checked for DBNull first and then return
        /// null, boxed as the matching nullable or reference type. Guid columns always go through
        /// their typed getters. "BatchProcess" returns the parent object, and any other name falls
        /// through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "BatchProcessDetailUid": return this.BatchProcessDetailUid;
                case "Selected": return Row["Selected"] != DBNull.Value ? Selected : (System.Boolean?)null;
                case "BatchProcessUid": return this.BatchProcessUid;
                case "IntermediateXml": return Row["IntermediateXml"] != DBNull.Value ? IntermediateXml : (System.String)null;
                case "DetailXml": return Row["DetailXml"] != DBNull.Value ? DetailXml : (System.String)null;
                case "ExportXml": return Row["ExportXml"] != DBNull.Value ? ExportXml : (System.String)null;
                case "Error": return Row["Error"] != DBNull.Value ? Error : (System.String)null;
                case "Uid": return this.Uid;
                case "Uid2": return this.Uid2;
                case "LastModifiedByUid": return this.LastModifiedByUid;
                case "LastModifiedDate": return Row["LastModifiedDate"] != DBNull.Value ? LastModifiedDate : (System.DateTime?)null;
                case "BatchProcess": return this.BatchProcess;
                default: return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Name-based write access. Each non-null value is converted with Convert.ChangeType before
        /// the typed setter is called, so a boxed Int32 1 for Selected becomes true.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            switch (propName)
            {
                // For Guid columns, null becomes Guid.Empty instead of DBNull, so SetProperty
                // cannot clear these columns. Convert.ChangeType passes a Guid argument through
                // unchanged.
                case "BatchProcessDetailUid": this.BatchProcessDetailUid = (System.Guid) Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid)); break;
                // For nullable columns, null writes DBNull straight into the row under the write
                // lock, bypassing the typed setter.
                case "Selected": if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Selected"] = DBNull.Value); } else Selected = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); break;
                case "BatchProcessUid": this.BatchProcessUid = (System.Guid) Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid)); break;
                case "IntermediateXml": if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IntermediateXml"] = DBNull.Value); } else IntermediateXml = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
                case "DetailXml": if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DetailXml"] = DBNull.Value); } else DetailXml = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
                case "ExportXml": if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExportXml"] = DBNull.Value); } else ExportXml = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
                case "Error": if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Error"] = DBNull.Value); } else Error = (System.String) Convert.ChangeType(value, typeof(System.String)); break;
                case "Uid": this.Uid = (System.Guid) Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid)); break;
                case "Uid2": this.Uid2 = (System.Guid) Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid)); break;
                case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid) Convert.ChangeType(value==null?System.Guid.Empty:value, typeof(System.Guid)); break;
                // A non-null date goes through the LastModifiedDate setter and is therefore stored
                // in UTC; null clears the column.
                case "LastModifiedDate": if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); } else LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); break;
                // Unknown names go to the base class. This includes "BatchProcess", which
                // GetProperty handles but SetProperty does not.
                default: base.SetProperty(propName, value); break;
            }
        }

        #endregion
    }
}
