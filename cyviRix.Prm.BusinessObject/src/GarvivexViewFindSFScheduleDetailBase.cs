/*
 * Reads rows of the GarvivexViewFindSFScheduleDetail view as a typed object over a DataRow held
 * within an ObjectContext. The properties are read-only, and each one reads its column through
 * GetRowValue. IsDBNullValue, IsComplete and GetProperty look at the raw row to tell DBNull apart
 * from a real value. GetProperty maps property names to the typed getters, turns DBNull into null
 * for most columns, and sends unknown names to the base class.
 */
using System.Diagnostics.CodeAnalysis;
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
namespace cyviRix.Prm.BusinessObject {
    [ExcludeFromCodeCoverage]
    public class GarvivexViewFindSFScheduleDetailBase : EntityObject<GarvivexViewFindSFScheduleDetail> {

        public GarvivexViewFindSFScheduleDetailBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
           bool b = IsCreated;
        }

        #region Attributes

        /// <summary>
        /// The getters pass false as GetRowValue's second argument for the three Guid columns,
        /// ExternalID, Name and Notes, and true for the other six.
        /// </summary>
        public virtual System.Guid SFScheduleDetailUid { get { return GetRowValue<System.Guid>("SFScheduleDetailUid" ,false); } }

        public virtual System.Guid SFScheduleUid { get { return GetRowValue<System.Guid>("SFScheduleUid" ,false); } }

        public virtual string SFScheduleName { get { return GetRowValue<string>("SFScheduleName" ,true); } }
        
        public virtual string ExternalID { get { return GetRowValue<string>("ExternalID" ,false); } }

        public virtual int PovertyPercent { get { return GetRowValue<int>("PovertyPercent" ,true); } }
        
        public virtual string Name { get { return GetRowValue<string>("Name" ,false); } }

        public virtual System.Guid PayorPlanSetUid { get { return GetRowValue<System.Guid>("PayorPlanSetUid" ,false); } }

        public virtual string PayorPlanSetName { get { return GetRowValue<string>("PayorPlanSetName" ,true); } }

        public virtual bool Inactive { get { return GetRowValue<bool>("Inactive" ,true); } }

        public virtual short UserDefined { get { return GetRowValue<short>("UserDefined" ,true); } }

        public virtual string Notes { get { return GetRowValue<string>("Notes" ,false); } }

        public virtual bool UseAsDefault { get { return GetRowValue<bool>("UseAsDefault" ,true); } }

        #endregion

        #region misc methods

        /// <summary>
        /// Runs the check under the context's read lock for this table name; an unknown property
        /// name returns false rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock,emap.TableName,() => {
            switch(propName) {
                case "SFScheduleDetailUid" : return (Row["SFScheduleDetailUid"] == DBNull.Value);
                case "SFScheduleUid" : return (Row["SFScheduleUid"] == DBNull.Value);
                case "SFScheduleName" : return (Row["SFScheduleName"] == DBNull.Value);
                case "ExternalID" : return (Row["ExternalID"] == DBNull.Value);
                case "PovertyPercent" : return (Row["PovertyPercent"] == DBNull.Value);
                case "Name" : return (Row["Name"] == DBNull.Value);
                case "PayorPlanSetUid" : return (Row["PayorPlanSetUid"] == DBNull.Value);
                case "PayorPlanSetName" : return (Row["PayorPlanSetName"] == DBNull.Value);
                case "Inactive" : return (Row["Inactive"] == DBNull.Value);
                case "UserDefined" : return (Row["UserDefined"] == DBNull.Value);
                case "Notes" : return (Row["Notes"] == DBNull.Value);
                case "UseAsDefault" : return (Row["UseAsDefault"] == DBNull.Value);
            }
            return false;});
        }
        
        /// <summary>
        /// True when the key column and the six columns whose getters pass true to GetRowValue all
        /// hold non-DBNull values. SFScheduleUid, ExternalID, Name, PayorPlanSetUid and Notes are
        /// not checked. Unlike IsDBNullValue, this reads the row without taking the read lock.
        /// </summary>
        public override bool IsComplete {
            get {
                return (Row["SFScheduleDetailUid"] != DBNull.Value
                    && Row["SFScheduleName"] != DBNull.Value
                    && Row["PovertyPercent"] != DBNull.Value
                    && Row["PayorPlanSetName"] != DBNull.Value
                    && Row["Inactive"] != DBNull.Value
                    && Row["UserDefined"] != DBNull.Value
                    && Row["UseAsDefault"] != DBNull.Value
                );
            }
        }
        /// <summary>
        /// Value-typed results come back boxed. For example, a row with DBNull in PovertyPercent
        /// yields null instead of an int, and a row holding 50 yields a boxed 50.
        /// SFScheduleDetailUid, SFScheduleUid and PayorPlanSetUid are read through their getters
        /// with no DBNull check first.
        /// </summary>
        public override object GetProperty(string propName) {
            switch(propName) {
                case "SFScheduleDetailUid" : return SFScheduleDetailUid;
                case "SFScheduleUid" : return SFScheduleUid;
                case "SFScheduleName" : if(Row["SFScheduleName"] == DBNull.Value) return null; else return SFScheduleName;
                case "ExternalID" : if(Row["ExternalID"] == DBNull.Value) return null; else return ExternalID;
                case "PovertyPercent" : if(Row["PovertyPercent"] == DBNull.Value) return null; else return PovertyPercent;
                case "Name" : if(Row["Name"] == DBNull.Value) return null; else return Name;
                case "PayorPlanSetUid" : return PayorPlanSetUid;
                case "PayorPlanSetName" : if(Row["PayorPlanSetName"] == DBNull.Value) return null; else return PayorPlanSetName;
                case "Inactive" : if(Row["Inactive"] == DBNull.Value) return null; else return Inactive;
                case "UserDefined" : if(Row["UserDefined"] == DBNull.Value) return null; else return UserDefined;
                case "Notes" : if(Row["Notes"] == DBNull.Value) return null; else return Notes;
                case "UseAsDefault" : if(Row["UseAsDefault"] == DBNull.Value) return null; else return UseAsDefault;
                // Names outside this view's twelve columns are handed to the base class.
                default : return base.GetProperty(propName);
            }
        }
        #endregion
    }
}
