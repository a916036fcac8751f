/*
 * Wraps one DataRow of the RelPracticeProcedureForEligibilityCheck table as an entity object.
 * Typed properties read and write the row's columns, and the Procedure and PracticeSettings
 * properties resolve related objects from the ProcedureUid and PracticeSettingsUid key values.
 * Many row accesses run inside the context's EntityObjectLock, keyed by the map's table name, so
 * the lock is shared with every object of this table. LastModifiedDate is stored in UTC and shown
 * in local time. The generic GetProperty and SetProperty route property names to the typed members
 * and pass unknown names to the base class.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Web;
    using System.Xml.Serialization;
    using System.Data;
    using Neo.Core;
    using Neo.Framework;
    
    using Neo.Core.Util;
	using System.Diagnostics.CodeAnalysis;
	/// <exclude/>
	[SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible")]
	[SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
	[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
	[ExcludeFromCodeCoverage]
	public class RelPracticeProcedureForEligibilityCheckBase : Neo.Framework.EntityObject<RelPracticeProcedureForEligibilityCheck> {
		/// <summary>
		/// For a newly created object only, fills a missing key with a new Guid and a missing
		/// LastModifiedDate with the current UTC time, under the write lock. Values already present
		/// are kept.
		/// </summary>
		public RelPracticeProcedureForEligibilityCheckBase(DataRow aRow,  Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
            if (this.IsCreated) 
            {
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					if(Row[@"RelPracticeProcedureForEligibilityCheckUid"] == System.DBNull.Value) Row[@"RelPracticeProcedureForEligibilityCheckUid"] = Guid.NewGuid();
					if(Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = System.DateTime.UtcNow;
				});
            }
			// These relation names must match those returned by the entity map's GetRelationInfo.
			AddRelation(@"Procedure", base.EntityMap.GetRelationInfo(@"Procedure"));
			AddRelation(@"PracticeSettings", base.EntityMap.GetRelationInfo(@"PracticeSettings"));
		}
		public virtual System.Guid RelPracticeProcedureForEligibilityCheckUid { 
			get {
			    return GetRowValue<Guid>(@"RelPracticeProcedureForEligibilityCheckUid", false);
			}
			set {
				SetRowValue<System.Guid>(@"RelPracticeProcedureForEligibilityCheckUid", value, true);
			}
		}
		public virtual System.Guid PracticeSettingsUid { 
			get {
			    return GetRowValue<Guid>(@"PracticeSettingsUid", false);
			}
			set {
				SetRowValue<System.Guid>(@"PracticeSettingsUid", value, true);
			}
		}
		public virtual System.Guid ProcedureUid { 
			get {
			    return GetRowValue<Guid>(@"ProcedureUid", false);
			}
			set {
				SetRowValue<System.Guid>(@"ProcedureUid", value, true);
			}
		}
		/// <summary>
		/// The UTC round trip skips DateTime.MinValue, so an unset date is not shifted by the zone
		/// offset. Example: setting 10:00 local time in a UTC+2 zone stores 08:00, and reading it
		/// back gives 10:00 again.
		/// </summary>
		public virtual System.DateTime LastModifiedDate { 
			get {
				DateTime value = GetRowValue<DateTime>(@"LastModifiedDate", true);
				return(value == DateTime.MinValue) ? value : value.ToLocalTime();
			}
			set {
				DateTime date = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>(@"LastModifiedDate", date == System.DateTime.MinValue ? date : date.ToUniversalTime(), true);
			}
		}
		public virtual System.Guid LastModifiedByUid { 
			get {
			    return GetRowValue<Guid>(@"LastModifiedByUid", false);
			}
			set {
				SetRowValue<System.Guid>(@"LastModifiedByUid", value, false);
			}
		}
		/// <summary>
		/// Reads the key under the read lock, then resolves the object outside the lock. A DBNull
		/// key gives null.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListProcedure Procedure {
			get {
				object value = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, () => { return Row["ProcedureUid"]; });
				if(value != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.ListProcedure)GetRelatedObject(@"ListProcedure", value); 
				else
					return null;
			}
			set {
				SetRelatedObject(value, @"ProcedureUid", @"ProcedureUid");
			}			
		}
		/// <summary>
		/// Unlike Procedure, runs the whole lookup inside the read lock and loads the object
		/// straight from the context's table with the Preferred load rule. OR-ing the flag with
		/// itself still gives Preferred alone. The setter is the same as Procedure's.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListProcedure ProcedurePreferred {
			get {
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<cyviRix.Prm.BusinessObject.ListProcedure>(Context.EntityObjectLock, emap.TableName, () =>
				{
									object value = Row["ProcedureUid"];
								   if(value != System.DBNull.Value)							
									return (cyviRix.Prm.BusinessObject.ListProcedure)Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListProcedure>(value, (Neo.Core.ObjectContext.LoadRules)((int)Neo.Core.ObjectContext.LoadRules.Preferred | (int)Neo.Core.ObjectContext.LoadRules.Preferred)); 
								   else
									return null;
				});
			}
			set {
				SetRelatedObject(value, @"ProcedureUid", @"ProcedureUid");
			}			
		}
		/// <summary>
		/// Follows the same pattern as Procedure: the key is read under the lock, the object is
		/// resolved outside it, and a DBNull key gives null.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.PracticeSettings PracticeSettings {
			get {
				object value = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<object>(Context.EntityObjectLock, emap.TableName, () => { return Row["PracticeSettingsUid"]; });
				if(value != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.PracticeSettings)GetRelatedObject(@"PracticeSettings", value); 
				else
					return null;
			}
			set {
				SetRelatedObject(value, @"PracticeSettingsUid", @"PracticeSettingsUid");
			}			
		}
		/// <summary>
		/// Follows the same pattern as ProcedurePreferred, but for the PracticeSettingsUid key.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.PracticeSettings PracticeSettingsPreferred {
			get {
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<cyviRix.Prm.BusinessObject.PracticeSettings>(Context.EntityObjectLock, emap.TableName, () =>
				{
									object value = Row["PracticeSettingsUid"];
								   if(value != System.DBNull.Value)							
									return (cyviRix.Prm.BusinessObject.PracticeSettings)Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.PracticeSettings>(value, (Neo.Core.ObjectContext.LoadRules)((int)Neo.Core.ObjectContext.LoadRules.Preferred | (int)Neo.Core.ObjectContext.LoadRules.Preferred)); 
								   else
									return null;
				});
			}
			set {
				SetRelatedObject(value, @"PracticeSettingsUid", @"PracticeSettingsUid");
			}			
		}
		/// <summary>
		/// Returns true only for one of the five known columns whose cell is DBNull. An unknown
		/// property name yields false.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () => 
			    propName == "RelPracticeProcedureForEligibilityCheckUid" ? Row[@"RelPracticeProcedureForEligibilityCheckUid"] == System.DBNull.Value :
			    propName == "PracticeSettingsUid" ? Row[@"PracticeSettingsUid"] == System.DBNull.Value :
			    propName == "ProcedureUid" ? Row[@"ProcedureUid"] == System.DBNull.Value :
			    propName == "LastModifiedDate" ? Row[@"LastModifiedDate"] == System.DBNull.Value :
			    propName == "LastModifiedByUid" ? Row[@"LastModifiedByUid"] == System.DBNull.Value :
				false);			    
	    }
		/// <summary>
		/// Needs the key and both foreign keys to be set. LastModifiedDate and LastModifiedByUid
		/// are not checked, and the row is read without taking the lock.
		/// </summary>
		public override bool IsComplete {
			get {
				return Row[@"RelPracticeProcedureForEligibilityCheckUid"] != System.DBNull.Value
				&& Row[@"PracticeSettingsUid"] != System.DBNull.Value
				&& Row[@"ProcedureUid"] != System.DBNull.Value
				;
			}
		}

		
		/// <summary>
		/// Relation names return the related objects. LastModifiedDate returns null for a DBNull
		/// cell rather than a converted MinValue.
		/// </summary>
		public override object GetProperty(string propName)	{
			switch(propName) {
				case "RelPracticeProcedureForEligibilityCheckUid" :
						return RelPracticeProcedureForEligibilityCheckUid;				
				case "PracticeSettingsUid" :
						return PracticeSettingsUid;				
				case "ProcedureUid" :
						return ProcedureUid;				
				case "LastModifiedDate" :
				    if(Row[@"LastModifiedDate"] == System.DBNull.Value)
				        return null;
					return LastModifiedDate;
				case "LastModifiedByUid" :
						return LastModifiedByUid;				
				case "Procedure" :
					return Procedure;
				case "PracticeSettings" :
					return PracticeSettings;					
				default:
				    return base.GetProperty(propName);
			}
		}

        /// <summary>
        /// For Guid columns, null becomes Guid.Empty. Any other value must already be a Guid,
        /// because Convert.ChangeType cannot turn other types into one and throws
        /// InvalidCastException.
        /// </summary>
        public override void SetProperty(string propName, object value)	{
			switch(propName) {
				case "RelPracticeProcedureForEligibilityCheckUid" :
						RelPracticeProcedureForEligibilityCheckUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						break;
				case "PracticeSettingsUid" :
						PracticeSettingsUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						break;
				case "ProcedureUid" :
						ProcedureUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						break;
				case "LastModifiedDate" :
				    // A null date writes DBNull straight into the row under the write lock,
				    // bypassing the setter's UTC conversion.
				    if (value == null) {
				        Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
						{
							object aRetVal = Row[@"LastModifiedDate"] = DBNull.Value;
							return aRetVal;
						});
					}
					else 
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid" :
						LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
						break;
				default:
				    base.SetProperty(propName, value);
					break;
			}
		}
	}
}
