/*
 * Wraps one DataRow of the GarvivexListSFScheduleDetail table as a typed entity that reads and
 * writes each column through GetRowValue/SetRowValue. It also lets callers navigate to the parent
 * PayorPlanSet and SFSchedule rows and holds two relation collections of responsible-party rows.
 * The constructor fills defaults into newly created rows under the table's write lock and then
 * registers every relation, so the relation properties work from then on. GetProperty and
 * SetProperty give name-based access for generic code. They turn DBNull into null on reads, and on
 * writes they turn null into DBNull, or into Guid.Empty for Guid columns. Most row access is
 * wrapped in the context's read or write lock, keyed by the table name.
 */
using System;
using System.Data;
using System.Xml.Schema;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// This class represents the properties and behavior for
	/// instances of GarvivexListSFScheduleDetail objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListSFScheduleDetailBase : EntityObject<GarvivexListSFScheduleDetail>
	{
		/// <summary>
		/// Defaults are applied only when IsCreated is true, so rows loaded from the database keep
		/// their stored values even where those are DBNull.
		/// </summary>
		public GarvivexListSFScheduleDetailBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Set Defaults
			if (IsCreated)
			{
				// Each default is written only if the column is still DBNull, so values placed in
				// the row before this constructor runs survive. For example, a pre-set key is
				// kept, while a null PovertyPercent becomes 0. The write lock is keyed by table
				// name because every entity of this table shares it.
				Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => {
                if (this.Row["SFScheduleDetailUid"] == System.DBNull.Value) {
                    this.Row["SFScheduleDetailUid"] = System.Guid.NewGuid();
                }
                if (this.Row["Inactive"] == System.DBNull.Value) {
                    this.Row["Inactive"] = false;
                }
                if (this.Row["PovertyPercent"] == System.DBNull.Value) {
                    this.Row["PovertyPercent"] = 0;
                }
                if (this.Row["UseAsDefault"] == System.DBNull.Value) {
                    this.Row["UseAsDefault"] = false;
                }
                if (this.Row["UserDefined"] == System.DBNull.Value) {
                    // UserDefined is an Int16 column and is defaulted to 1, not to a boolean.
                    this.Row["UserDefined"] = 1;
                }
                if (this.Row["LastModifiedDate"] == System.DBNull.Value) {
                    // The default is stored in UTC, which matches the LastModifiedDate setter
                    // storing universal time and the getter converting back to local time.
                    this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
                }
			});}
            // Both typed relation objects are built on every construction, not only for new rows,
            // so the two collection properties below never return null. Rule.None is passed for
            // both update and delete.
            _GarvivexAccountResponsiblePartySFScheduleDetail = new GarvivexAccountResponsiblePartyRelation(this, "GarvivexAccountResponsiblePartySFScheduleDetail", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<GarvivexAccountResponsibleParty>("GarvivexAccountResponsiblePartySFScheduleDetail", this.EntityMap.GetRelationInfo("GarvivexAccountResponsiblePartySFScheduleDetail"), _GarvivexAccountResponsiblePartySFScheduleDetail);
            _GarvivexAccountResponsiblePartySFHistorySFScheduleDetail = new GarvivexAccountResponsiblePartySFHistoryRelation(this, "GarvivexAccountResponsiblePartySFHistorySFScheduleDetail", System.Data.Rule.None, System.Data.Rule.None);
			this.AddRelation<GarvivexAccountResponsiblePartySFHistory>("GarvivexAccountResponsiblePartySFHistorySFScheduleDetail", this.EntityMap.GetRelationInfo("GarvivexAccountResponsiblePartySFHistorySFScheduleDetail"), _GarvivexAccountResponsiblePartySFHistorySFScheduleDetail);
            // PayorPlanSet and SFSchedule are registered without a typed relation object; their
            // properties resolve the parent row on demand from the foreign key column.
            AddRelation("PayorPlanSet", EntityMap.GetRelationInfo("PayorPlanSet"));
            AddRelation("SFSchedule", EntityMap.GetRelationInfo("SFSchedule"));
		}

		/// <summary>
		/// SFScheduleDetailUid
		/// </summary>
		public virtual System.Guid SFScheduleDetailUid
		{
			get { return GetRowValue<System.Guid>("SFScheduleDetailUid", false); }
			set { SetRowValue<System.Guid>("SFScheduleDetailUid", value,true); }
		}

		/// <summary>
		/// This is the foreign key reference to the SFSchedule.
		/// </summary>
		public virtual System.Guid SFScheduleUid
		{
			get { return GetRowValue<System.Guid>("SFScheduleUid", false); }
			set { SetRowValue<System.Guid>("SFScheduleUid", value,false); }
		}

		/// <summary>
		/// If a site uses an external system to pull patient balance information from for SF reporting then 
        /// that external system may use distinct identifiers for each different patient balance amount range.
        /// In that scenario, they can enter in their external identifier for each different balance level solely for the 
        /// purpose of being able to match with their external system when pulling patient balance information.
        /// The system doesn't require any internal rules with matching any values entered are returned back exactly as entered.
        /// This is an optional field and has no impact on reporting and processing.
        /// </summary>
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value,false); }
		}

		/// <summary>
		/// If you want to disable a certain range from being selected then check this to the yes position
        /// otherwise, it will be available to end users.
        /// </summary>
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value,true); }
		}

		/// <summary>
		/// This item is used for determining if a patient is eligible for SF Assistance or not. 
        /// This value is tied directly to patient balance.
        /// </summary>
		public virtual int PovertyPercent
		{
			get { return GetRowValue<int>("PovertyPercent", true); }
			set { SetRowValue<int>("PovertyPercent", value,true); }
		}

		/// <summary>
		/// This name is used for display purposes. 
        /// The numeric values are usually entered here. 
        /// </summary>
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", false); }
			set { SetRowValue<System.String>("Name", value,false); }
		}

		/// <summary>
		/// This is the foreign key reference to the Payor Plan Set.
		/// </summary>
		public virtual System.Guid PayorPlanSetUid
		{
			get { return GetRowValue<System.Guid>("PayorPlanSetUid", false); }
			set { SetRowValue<System.Guid>("PayorPlanSetUid", value,false); }
		}

		/// <summary>
		/// To default this Payor Plan Set in Charity Care Visit registration, check this field to the yes position.
        /// </summary>
		public virtual System.Boolean UseAsDefault
		{
			get { return GetRowValue<System.Boolean>("UseAsDefault", true); }
			set { SetRowValue<System.Boolean>("UseAsDefault", value,true); }
		}

		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value,false); }
		}

		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value,true); }
		}

		/// <summary>
		/// LastModifiedByUid
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value,false); }
		}

		/// <summary>
		/// LastModifiedDate
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
            {
                var result = GetRowValue<System.DateTime>("LastModifiedDate" ,true);
                // DateTime.MinValue is returned unconverted so the "no date" sentinel is not
                // shifted by the time zone. Any other value is stored in UTC and shown in local
                // time; for example, 14:00 UTC read on a UTC+2 machine returns 16:00.
                return result != DateTime.MinValue ? result.ToLocalTime() : result;
            }
			set
            {
                var utilvalue = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                // This mirrors the getter: local input is stored as UTC, and MinValue is stored
                // unchanged, so a value written and then read back round-trips.
                SetRowValue<System.DateTime>("LastModifiedDate", utilvalue != DateTime.MinValue ? utilvalue.ToUniversalTime() : utilvalue,true);
            }
		}

		#region Relation Properties

		public virtual cyviRix.Prm.BusinessObject.GarvivexListPayorPlanSet PayorPlanSet
		{
			get 
			{
				// Only the foreign key read happens under the read lock; the lookup by
				// GetRelatedObject runs after the lock is released. A DBNull key yields null
				// instead of a lookup.
				object fkValue = Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                return this.Row["PayorPlanSetUid"];
				});
				if(fkValue != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.GarvivexListPayorPlanSet)GetRelatedObject("GarvivexListPayorPlanSet", fkValue);
				else
					return null;
			}
			set { SetRelatedObject(value, "PayorPlanSetUid", "PayorPlanSetUid"); }
		}

		public virtual cyviRix.Prm.BusinessObject.GarvivexListPayorPlanSet PayorPlanSetPreferred
		{
			get 
			{
				// Unlike PayorPlanSet, this whole lookup runs inside the read lock and loads
				// through GetObjectFromTable with LoadRules.Preferred. The setter is the same as
				// the plain property's, so both write PayorPlanSetUid.
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                object fkValue = this.Row["PayorPlanSetUid"];
				if(fkValue != System.DBNull.Value)
                    return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.GarvivexListPayorPlanSet>(fkValue, ObjectContext.LoadRules.Preferred);
				else
					return null;
				});
			}
			set { SetRelatedObject(value, "PayorPlanSetUid", "PayorPlanSetUid"); }
		}

		public virtual cyviRix.Prm.BusinessObject.GarvivexListSFSchedule SFSchedule
		{
			get 
			{
				object fkValue = Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                return this.Row["SFScheduleUid"];
				});
				if(fkValue != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.GarvivexListSFSchedule)GetRelatedObject("GarvivexListSFSchedule", fkValue);
				else
					return null;
			}
			set { SetRelatedObject(value, "SFScheduleUid", "SFScheduleUid"); }
		}

		public virtual cyviRix.Prm.BusinessObject.GarvivexListSFSchedule SFSchedulePreferred
		{
			get 
			{
				// This is the same pattern as PayorPlanSetPreferred: the lookup uses
				// LoadRules.Preferred inside the read lock, and a DBNull SFScheduleUid yields
				// null.
				return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
                object fkValue = this.Row["SFScheduleUid"];
				if(fkValue != System.DBNull.Value)
                    return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.GarvivexListSFSchedule>(fkValue, ObjectContext.LoadRules.Preferred);
				else
					return null;
				});
			}
			set { SetRelatedObject(value, "SFScheduleUid", "SFScheduleUid"); }
		}

        /// <summary>
        /// (parent = GarvivexAccountResponsiblePartyRelation<,>)
        /// Returns a representation of this business objects
        /// relationship with the many-related objects. 
        /// </summary>
        public GarvivexAccountResponsiblePartyRelation GarvivexAccountResponsiblePartySFScheduleDetail
        {
            // This returns the instance built in the constructor; it is readonly, so it stays the
            // same object for the entity's lifetime.
            get { return _GarvivexAccountResponsiblePartySFScheduleDetail; }
        }
		readonly private GarvivexAccountResponsiblePartyRelation _GarvivexAccountResponsiblePartySFScheduleDetail;

        /// <summary>
        /// (parent = GarvivexAccountResponsiblePartySFHistoryRelation<,>)
        /// Returns a representation of this business objects
        /// relationship with the many-related objects. 
        /// </summary>
        public GarvivexAccountResponsiblePartySFHistoryRelation GarvivexAccountResponsiblePartySFHistorySFScheduleDetail
        {
            get { return _GarvivexAccountResponsiblePartySFHistorySFScheduleDetail; }
        }
		readonly private GarvivexAccountResponsiblePartySFHistoryRelation _GarvivexAccountResponsiblePartySFHistorySFScheduleDetail;

		#endregion

		#region EntityObject Overrides
		/// <summary>
		/// The check runs under the read lock. Any name not listed, including the relation names
		/// PayorPlanSet and SFSchedule, returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(this.emap.TableName, () => {
			switch(propName)
			{
				case "SFScheduleDetailUid":
				return this.Row["SFScheduleDetailUid"] == System.DBNull.Value;
				case "SFScheduleUid":
				return this.Row["SFScheduleUid"] == System.DBNull.Value;
				case "ExternalID":
				return this.Row["ExternalID"] == System.DBNull.Value;
				case "Inactive":
				return this.Row["Inactive"] == System.DBNull.Value;
				case "PovertyPercent":
				return this.Row["PovertyPercent"] == System.DBNull.Value;
				case "Name":
				return this.Row["Name"] == System.DBNull.Value;
				case "PayorPlanSetUid":
				return this.Row["PayorPlanSetUid"] == System.DBNull.Value;
				case "UseAsDefault":
				return this.Row["UseAsDefault"] == System.DBNull.Value;
				case "Notes":
				return this.Row["Notes"] == System.DBNull.Value;
				case "UserDefined":
				return this.Row["UserDefined"] == System.DBNull.Value;
				case "LastModifiedByUid":
				return this.Row["LastModifiedByUid"] == System.DBNull.Value;
				case "LastModifiedDate":
				return this.Row["LastModifiedDate"] == System.DBNull.Value;
				default:
				return false;
			}
			});
		}

		/// <summary>
		/// The five columns checked are the ones the constructor defaults apart from
		/// LastModifiedDate, so a newly created row passes this check before any caller sets a
		/// value.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				return (!(this.Row["SFScheduleDetailUid"] == System.DBNull.Value)) && 
                        (!(this.Row["Inactive"] == System.DBNull.Value)) && 
                        (!(this.Row["PovertyPercent"] == System.DBNull.Value)) && 
                        (!(this.Row["UseAsDefault"] == System.DBNull.Value)) && 
                        (!(this.Row["UserDefined"] == System.DBNull.Value)); 
			}
		}

		/// <summary>
		/// Columns backed by value types return a nullable, so a DBNull PovertyPercent comes back
		/// as null instead of the typed getter's result. Guid columns go straight through their
		/// getters. Relation names return the related parent object, and any other name falls to
		/// the base class.
		/// </summary>
		public override object GetProperty(String propName)
		{
			switch(propName) 
			{
				case "SFScheduleDetailUid":
					return SFScheduleDetailUid;
				case "SFScheduleUid":
					return SFScheduleUid;
				case "ExternalID":
					return (string)(!(this.Row["ExternalID"] == System.DBNull.Value)?(ExternalID):null);
				case "Inactive":
					return (bool?)(!(this.Row["Inactive"] == System.DBNull.Value)?(Inactive):(bool?)null);
				case "PovertyPercent":
					return (int?)(!(this.Row["PovertyPercent"] == System.DBNull.Value)?(PovertyPercent):(int?)null);
				case "Name":
					return (string)(!(this.Row["Name"] == System.DBNull.Value)?(Name):null);
				case "PayorPlanSetUid":
					return PayorPlanSetUid;
				case "UseAsDefault":
					return (bool?)(!(this.Row["UseAsDefault"] == System.DBNull.Value)?(UseAsDefault):(bool?)null);
				case "Notes":
					return (string)(!(this.Row["Notes"] == System.DBNull.Value)?(Notes):null);
				case "UserDefined":
					return (short?)(!(this.Row["UserDefined"] == System.DBNull.Value)?(UserDefined):(short?)null);
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					return (System.DateTime?)(!(this.Row["LastModifiedDate"] == System.DBNull.Value)?(LastModifiedDate):(System.DateTime?)null);
				case "PayorPlanSet":
					return PayorPlanSet;
				case "SFSchedule":
					return SFSchedule;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Each value is converted with Convert.ChangeType. For example, the string "42" for
		/// PovertyPercent becomes 42, and a value that cannot be converted throws. Guid columns
		/// turn null into Guid.Empty instead of DBNull, so they can never be cleared to null
		/// through this method.
		/// </summary>
		public override void SetProperty(String propName, object value)
		{
			switch(propName) 
			{
				case "SFScheduleDetailUid":
					SFScheduleDetailUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "SFScheduleUid":
					SFScheduleUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "ExternalID":
					// A null value writes DBNull directly under the write lock and bypasses the
					// typed setter; the same pattern repeats for each nullable case below.
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["ExternalID"] = System.DBNull.Value; });
					else
						ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
				case "Inactive":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["Inactive"] = System.DBNull.Value; });
					else
						Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
				case "PovertyPercent":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["PovertyPercent"] = System.DBNull.Value; });
					else
						PovertyPercent = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
                    break;
				case "Name":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["Name"] = System.DBNull.Value; });
					else
						Name = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
				case "PayorPlanSetUid":
					PayorPlanSetUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "UseAsDefault":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["UseAsDefault"] = System.DBNull.Value; });
					else
						UseAsDefault = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
                    break;
				case "Notes":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["Notes"] = System.DBNull.Value; });
					else
						Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
                    break;
				case "UserDefined":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["UserDefined"] = System.DBNull.Value; });
					else
						UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
				case "LastModifiedByUid":
					LastModifiedByUid = value == null ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(this.emap.TableName, () => { return this.Row["LastModifiedDate"] = System.DBNull.Value; });
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    break;
                default:
					// Names not handled here, such as PayorPlanSet or SFSchedule, are passed to
					// the base SetProperty.
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion
	}
}
