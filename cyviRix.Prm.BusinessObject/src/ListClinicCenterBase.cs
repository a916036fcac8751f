/*
 * Maps one row of a clinic-center table onto a typed entity object. Each property reads or writes
 * a column of the wrapped DataRow through the base-class helpers, and many row reads and writes
 * are wrapped in the context's entity lock for the table. When the entity is newly created, the
 * constructor first fills the missing key, flag and timestamp columns. It then registers seventeen
 * child relation objects and three lookup relations, which the foreign-key navigation properties
 * use. GetProperty and SetProperty give name-based access that turns DBNull into null and back for
 * most columns, while IsComplete and IsDBNullValue report on required and empty columns.
 */
#pragma warning disable 1591
using System;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Object representation of ListClinicCenter_
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListClinicCenterBase : Neo.Framework.EntityObject<ListClinicCenter>
	{
		/// <summary>
		/// Relation objects built once in the constructor, one per child relation, and handed out
		/// unchanged by the read-only properties further down. Each is also registered with
		/// AddRelation under the same name string.
		/// </summary>
		private readonly ClinicCenterChargeTicketDiagnosisRelation _ClinicCenterChargeTicketDiagnosisClinicCenter;
		private readonly ClinicCenterChargeTicketSORelation _ClinicCenterChargeTicketSOClinicCenter;
		private readonly ClinicCenterChargeTicketSPRelation _ClinicCenterChargeTicketSPClinicCenter;
		private readonly ClinicCenterCppRelation _ClinicCenterCppClinicCenter;
		private readonly ClinicCenterObservationItemRelation _ClinicCenterObservationItemClinicCenter;
		private readonly ClinicCenterObservationItemQualifierRelation _ClinicCenterObservationItemQualifierClinicCenter;
		private readonly ClinicCenterProcedureModifierRelation _ClinicCenterProcedureModifierClinicCenter;
		private readonly ListObservationCustomUserRelation _ListObservationCustomUserClinicCenter;
		private readonly ListPlanDefaultsRelation _ListPlanDefaultsClinicCenter;
		private readonly ListUserSettingRelation _ListUserSettingClinicCenter;
		private readonly ProviderRelation _ProviderClinicCenter;
		private readonly RelCDSCatalogClinicCenterRelation _RelCDSCatalogClinicCenterClinicCenter;
		private readonly RelDiagnosisRangePlanRelation _RelDiagnosisRangePlanClinicCenter;
		private readonly RelHMRuleClinicCenterRelation _RelHMRuleClinicCenterClinicCenter;
		private readonly RelPlanProviderDiagnosisRelation _RelPlanProviderDiagnosisClinicCenter;
		private readonly RelProviderDiagnosisRangePlanRelation _RelProviderDiagnosisRangePlanClinicCenter;
		private readonly RelVaccineAdminClinicCenterRelation _RelVaccineAdminClinicCenterClinicCenter;
		/// <summary>
		/// Base construction runs first, so Row, Context and IsCreated are already usable here. The
		/// constructor fills defaults before it creates and registers any relation.
		/// </summary>
		public ListClinicCenterBase(global::System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{

			// Only a newly created entity gets defaults; a row loaded from storage keeps its
			// values, nulls included. Each default is written only where the column is still
			// DBNull, so a value already placed in the row survives.
			if( this.IsCreated )
			{
				// The write lock is taken for this entity's table name, so other users of the same
				// context lock are held off while the defaults are filled.
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock( this.Context.EntityObjectLock,  emap.TableName,
				() => 
				{
					// A fresh Guid gives the new row its ClinicCenterUid key, one of the four
					// columns IsComplete requires.
					if(Row["ClinicCenterUid"] == global::System.DBNull.Value) Row["ClinicCenterUid"] = global::System.Guid.NewGuid();
					if(Row["Inactive"] == global::System.DBNull.Value) Row["Inactive"] = false;
					// With the key, Inactive and UserDefined defaulted, Name is the only column
					// that IsComplete requires and that a caller of a new entity must still set.
					if(Row["UserDefined"] == global::System.DBNull.Value) Row["UserDefined"] = 1;
					// Stored as UtcNow because the LastModifiedDate getter converts the stored
					// value to local time on every read.
					if(Row["LastModifiedDate"] == global::System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// The first seven relations pass Rule.Cascade as their second rule argument. Each name
			// string must match the relation name in EntityMap, since the same string is used for
			// the lookup and the registration.
			_ClinicCenterChargeTicketDiagnosisClinicCenter = new ClinicCenterChargeTicketDiagnosisRelation(this, "ClinicCenterChargeTicketDiagnosisClinicCenter", global::System.Data.Rule.None, global::System.Data.Rule.Cascade);
			AddRelation( "ClinicCenterChargeTicketDiagnosisClinicCenter", EntityMap.GetRelationInfo( "ClinicCenterChargeTicketDiagnosisClinicCenter" ), _ClinicCenterChargeTicketDiagnosisClinicCenter );
			_ClinicCenterChargeTicketSOClinicCenter = new ClinicCenterChargeTicketSORelation(this, "ClinicCenterChargeTicketSOClinicCenter", global::System.Data.Rule.None, global::System.Data.Rule.Cascade);
			AddRelation( "ClinicCenterChargeTicketSOClinicCenter", EntityMap.GetRelationInfo( "ClinicCenterChargeTicketSOClinicCenter" ), _ClinicCenterChargeTicketSOClinicCenter );
			_ClinicCenterChargeTicketSPClinicCenter = new ClinicCenterChargeTicketSPRelation(this, "ClinicCenterChargeTicketSPClinicCenter", global::System.Data.Rule.None, global::System.Data.Rule.Cascade);
			AddRelation( "ClinicCenterChargeTicketSPClinicCenter", EntityMap.GetRelationInfo( "ClinicCenterChargeTicketSPClinicCenter" ), _ClinicCenterChargeTicketSPClinicCenter );
			_ClinicCenterCppClinicCenter = new ClinicCenterCppRelation(this, "ClinicCenterCppClinicCenter", global::System.Data.Rule.None, global::System.Data.Rule.Cascade);
			AddRelation( "ClinicCenterCppClinicCenter", EntityMap.GetRelationInfo( "ClinicCenterCppClinicCenter" ), _ClinicCenterCppClinicCenter );
			_ClinicCenterObservationItemClinicCenter = new ClinicCenterObservationItemRelation(this, "ClinicCenterObservationItemClinicCenter", global::System.Data.Rule.None, global::System.Data.Rule.Cascade);
			AddRelation( "ClinicCenterObservationItemClinicCenter", EntityMap.GetRelationInfo( "ClinicCenterObservationItemClinicCenter" ), _ClinicCenterObservationItemClinicCenter );
			_ClinicCenterObservationItemQualifierClinicCenter = new ClinicCenterObservationItemQualifierRelation(this, "ClinicCenterObservationItemQualifierClinicCenter", global::System.Data.Rule.None, global::System.Data.Rule.Cascade);
			AddRelation( "ClinicCenterObservationItemQualifierClinicCenter", EntityMap.GetRelationInfo( "ClinicCenterObservationItemQualifierClinicCenter" ), _ClinicCenterObservationItemQualifierClinicCenter );
			_ClinicCenterProcedureModifierClinicCenter = new ClinicCenterProcedureModifierRelation(this, "ClinicCenterProcedureModifierClinicCenter", global::System.Data.Rule.None, global::System.Data.Rule.Cascade);
			AddRelation( "ClinicCenterProcedureModifierClinicCenter", EntityMap.GetRelationInfo( "ClinicCenterProcedureModifierClinicCenter" ), _ClinicCenterProcedureModifierClinicCenter );
			// From here on, both rule arguments are Rule.None, unlike the seven relations above.
			_ListObservationCustomUserClinicCenter = new ListObservationCustomUserRelation(this, "ListObservationCustomUserClinicCenter", global::System.Data.Rule.None, global::System.Data.Rule.None);
			AddRelation( "ListObservationCustomUserClinicCenter", EntityMap.GetRelationInfo( "ListObservationCustomUserClinicCenter" ), _ListObservationCustomUserClinicCenter );
			_ListPlanDefaultsClinicCenter = new ListPlanDefaultsRelation(this, "ListPlanDefaultsClinicCenter", global::System.Data.Rule.None, global::System.Data.Rule.None);
			AddRelation( "ListPlanDefaultsClinicCenter", EntityMap.GetRelationInfo( "ListPlanDefaultsClinicCenter" ), _ListPlanDefaultsClinicCenter );
			_ListUserSettingClinicCenter = new ListUserSettingRelation(this, "ListUserSettingClinicCenter", global::System.Data.Rule.None, global::System.Data.Rule.None);
			AddRelation( "ListUserSettingClinicCenter", EntityMap.GetRelationInfo( "ListUserSettingClinicCenter" ), _ListUserSettingClinicCenter );
			_ProviderClinicCenter = new ProviderRelation(this, "ProviderClinicCenter", global::System.Data.Rule.None, global::System.Data.Rule.None);
			AddRelation( "ProviderClinicCenter", EntityMap.GetRelationInfo( "ProviderClinicCenter" ), _ProviderClinicCenter );
			_RelCDSCatalogClinicCenterClinicCenter = new RelCDSCatalogClinicCenterRelation(this, "RelCDSCatalogClinicCenterClinicCenter", global::System.Data.Rule.None, global::System.Data.Rule.None);
			AddRelation( "RelCDSCatalogClinicCenterClinicCenter", EntityMap.GetRelationInfo( "RelCDSCatalogClinicCenterClinicCenter" ), _RelCDSCatalogClinicCenterClinicCenter );
			_RelDiagnosisRangePlanClinicCenter = new RelDiagnosisRangePlanRelation(this, "RelDiagnosisRangePlanClinicCenter", global::System.Data.Rule.None, global::System.Data.Rule.None);
			AddRelation( "RelDiagnosisRangePlanClinicCenter", EntityMap.GetRelationInfo( "RelDiagnosisRangePlanClinicCenter" ), _RelDiagnosisRangePlanClinicCenter );
			_RelHMRuleClinicCenterClinicCenter = new RelHMRuleClinicCenterRelation(this, "RelHMRuleClinicCenterClinicCenter", global::System.Data.Rule.None, global::System.Data.Rule.None);
			AddRelation( "RelHMRuleClinicCenterClinicCenter", EntityMap.GetRelationInfo( "RelHMRuleClinicCenterClinicCenter" ), _RelHMRuleClinicCenterClinicCenter );
			_RelPlanProviderDiagnosisClinicCenter = new RelPlanProviderDiagnosisRelation(this, "RelPlanProviderDiagnosisClinicCenter", global::System.Data.Rule.None, global::System.Data.Rule.None);
			AddRelation( "RelPlanProviderDiagnosisClinicCenter", EntityMap.GetRelationInfo( "RelPlanProviderDiagnosisClinicCenter" ), _RelPlanProviderDiagnosisClinicCenter );
			_RelProviderDiagnosisRangePlanClinicCenter = new RelProviderDiagnosisRangePlanRelation(this, "RelProviderDiagnosisRangePlanClinicCenter", global::System.Data.Rule.None, global::System.Data.Rule.None);
			AddRelation( "RelProviderDiagnosisRangePlanClinicCenter", EntityMap.GetRelationInfo( "RelProviderDiagnosisRangePlanClinicCenter" ), _RelProviderDiagnosisRangePlanClinicCenter );
			_RelVaccineAdminClinicCenterClinicCenter = new RelVaccineAdminClinicCenterRelation(this, "RelVaccineAdminClinicCenterClinicCenter", global::System.Data.Rule.None, global::System.Data.Rule.None);
			AddRelation( "RelVaccineAdminClinicCenterClinicCenter", EntityMap.GetRelationInfo( "RelVaccineAdminClinicCenterClinicCenter" ), _RelVaccineAdminClinicCenterClinicCenter );
			// These three relations are registered without a relation object. They correspond to
			// the ChargeTicketDiagnosis, ChargeTicketSO and ChargeTicketSP navigation properties,
			// which find the related object from a foreign-key value in this row.
			AddRelation( "ChargeTicketDiagnosis", EntityMap.GetRelationInfo( "ChargeTicketDiagnosis" ) );
			AddRelation( "ChargeTicketSO", EntityMap.GetRelationInfo( "ChargeTicketSO" ) );
			AddRelation( "ChargeTicketSP", EntityMap.GetRelationInfo( "ChargeTicketSP" ) );
		}
		#region Property
		/// <summary>
		/// Key column, filled with a new Guid on creation. The getter passes false and the setter
		/// passes true as the last GetRowValue/SetRowValue argument.
		/// </summary>
		public virtual global::System.Guid ClinicCenterUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("ClinicCenterUid", false);
			}
			set
			{
				SetRowValue<global::System.Guid>("ClinicCenterUid", (object)value, true);
			}
		}
		/// <summary>
		/// Optional text columns such as ExternalID and Notes pass false for that flag on both get
		/// and set. GetProperty and SetProperty map their DBNull to null.
		/// </summary>
		public virtual System.String ExternalID
		{
			get
			{
				return GetRowValue<System.String>("ExternalID", false);
			}
			set
			{
				SetRowValue<System.String>("ExternalID", (object)value, false);
			}
		}
		/// <summary>
		/// Inactive, Name and UserDefined, which IsComplete requires, pass true for the flag on
		/// both get and set.
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", (object)value, true);
			}
		}
		public virtual System.String Name
		{
			get
			{
				return GetRowValue<System.String>("Name", true);
			}
			set
			{
				SetRowValue<System.String>("Name", (object)value, true);
			}
		}
		public virtual System.String Notes
		{
			get
			{
				return GetRowValue<System.String>("Notes", false);
			}
			set
			{
				SetRowValue<System.String>("Notes", (object)value, false);
			}
		}
		/// <summary>
		/// Foreign key read by the ChargeTicketDiagnosis navigation property to find the related
		/// object; the SO and SP keys below play the same part for their navigation properties.
		/// </summary>
		public virtual global::System.Guid ChargeTicketDiagnosisUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("ChargeTicketDiagnosisUid", false);
			}
			set
			{
				SetRowValue<global::System.Guid>("ChargeTicketDiagnosisUid", (object)value, false);
			}
		}
		public virtual global::System.Guid ChargeTicketSOUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("ChargeTicketSOUid", false);
			}
			set
			{
				SetRowValue<global::System.Guid>("ChargeTicketSOUid", (object)value, false);
			}
		}
		public virtual global::System.Guid ChargeTicketSPUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("ChargeTicketSPUid", false);
			}
			set
			{
				SetRowValue<global::System.Guid>("ChargeTicketSPUid", (object)value, false);
			}
		}
		public virtual System.Int16 UserDefined
		{
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", (object)value, true);
			}
		}
		public virtual global::System.Guid LastModifiedByUid
		{
			get
			{
				return GetRowValue<global::System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<global::System.Guid>("LastModifiedByUid", (object)value, false);
			}
		}
		/// <summary>
		/// Kept in UTC in the row and shown in local time. On a machine at UTC+2, a stored 10:00
		/// reads back as 12:00.
		/// </summary>
		public virtual global::System.DateTime LastModifiedDate
		{
			get
			{
				System.DateTime value = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// DateTime.MinValue is returned as is, so the empty sentinel is not shifted by the
				// local offset.
				if(value == DateTime.MinValue) return value;
				return value.ToLocalTime();
			}
			set
			{
				// Convert.ChangeType leaves a DateTime unchanged. Other dates are converted to UTC
				// before storage, so 12:00 local at UTC+2 is stored as 10:00; a value whose Kind
				// is already Utc passes through ToUniversalTime unchanged.
				System.DateTime date = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<global::System.DateTime>("LastModifiedDate", (object)(date == DateTime.MinValue ? date : date.ToUniversalTime()), true);
			}
		}
		public virtual cyviRix.Prm.BusinessObject.ListChargeTicketDiagnosis ChargeTicketDiagnosis
		{
			get
			{
				// The foreign key is read under the read lock, which is released before
				// GetRelatedObject resolves the related object by entity name. A DBNull key yields
				// null.
				object value = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock,  emap.TableName,
				() => 
				{
					return Row["ChargeTicketDiagnosisUid"];
				});
				if(value != global::System.DBNull.Value) return (cyviRix.Prm.BusinessObject.ListChargeTicketDiagnosis)(object)GetRelatedObject("ListChargeTicketDiagnosis", value);
				return null;
			}
			set
			{
				// This setter and the ChargeTicketDiagnosisPreferred setter make the same
				// SetRelatedObject call, so both assign the key the same way.
				SetRelatedObject(value, "ChargeTicketDiagnosisUid", "ChargeTicketDiagnosisUid");
			}
		}

		/// <summary>
		/// Unlike ChargeTicketDiagnosis, this getter runs the lookup inside the read lock and calls
		/// Context.GetObjectFromTable with LoadRules.Preferred rather than GetRelatedObject. A
		/// DBNull key still yields null.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListChargeTicketDiagnosis ChargeTicketDiagnosisPreferred
		{
		   get
		   {
				cyviRix.Prm.BusinessObject.ListChargeTicketDiagnosis obj =  Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock,  emap.TableName,
				() => 
				{
					object value = Row["ChargeTicketDiagnosisUid"];
					if(value != global::System.DBNull.Value) return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListChargeTicketDiagnosis>(value, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
				return obj;
			
			  }
			  set
			  {
				SetRelatedObject(value, "ChargeTicketDiagnosisUid", "ChargeTicketDiagnosisUid");
			  }
		}
		
		/// <summary>
		/// Same pattern as ChargeTicketDiagnosis, keyed by ChargeTicketSOUid and resolved as
		/// ListChargeTicketSO.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListChargeTicketSO ChargeTicketSO
		{
			get
			{
				object value = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock,  emap.TableName,
				() => 
				{
					return Row["ChargeTicketSOUid"];
				});
				if(value != global::System.DBNull.Value) return (cyviRix.Prm.BusinessObject.ListChargeTicketSO)(object)GetRelatedObject("ListChargeTicketSO", value);
				return null;
			}
			set
			{
				SetRelatedObject(value, "ChargeTicketSOUid", "ChargeTicketSOUid");
			}
		}

		/// <summary>
		/// Preferred-load variant for ChargeTicketSOUid, with the lookup held inside the read lock.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListChargeTicketSO ChargeTicketSOPreferred
		{
		   get
		   {
				cyviRix.Prm.BusinessObject.ListChargeTicketSO obj =  Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock,  emap.TableName,
				() => 
				{
					object value = Row["ChargeTicketSOUid"];
					if(value != global::System.DBNull.Value) return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListChargeTicketSO>(value, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
				return obj;
			
			  }
			  set
			  {
				SetRelatedObject(value, "ChargeTicketSOUid", "ChargeTicketSOUid");
			  }
		}
		
		/// <summary>
		/// Same pattern as ChargeTicketDiagnosis, keyed by ChargeTicketSPUid and resolved as
		/// ListChargeTicketSP.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListChargeTicketSP ChargeTicketSP
		{
			get
			{
				object value = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock,  emap.TableName,
				() => 
				{
					return Row["ChargeTicketSPUid"];
				});
				if(value != global::System.DBNull.Value) return (cyviRix.Prm.BusinessObject.ListChargeTicketSP)(object)GetRelatedObject("ListChargeTicketSP", value);
				return null;
			}
			set
			{
				SetRelatedObject(value, "ChargeTicketSPUid", "ChargeTicketSPUid");
			}
		}

		/// <summary>
		/// Preferred-load variant for ChargeTicketSPUid, with the lookup held inside the read lock.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListChargeTicketSP ChargeTicketSPPreferred
		{
		   get
		   {
				cyviRix.Prm.BusinessObject.ListChargeTicketSP obj =  Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock,  emap.TableName,
				() => 
				{
					object value = Row["ChargeTicketSPUid"];
					if(value != global::System.DBNull.Value) return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListChargeTicketSP>(value, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
				return obj;
			
			  }
			  set
			  {
				SetRelatedObject(value, "ChargeTicketSPUid", "ChargeTicketSPUid");
			  }
		}

		
		/// <summary>
		/// The relation accessors return the readonly instances built in the constructor, so a
		/// caller always gets the same object for a given relation during this entity's lifetime.
		/// </summary>
		public ClinicCenterChargeTicketDiagnosisRelation ClinicCenterChargeTicketDiagnosisClinicCenter
		{
			get
			{
				return _ClinicCenterChargeTicketDiagnosisClinicCenter;
			}
		}
		
		public ClinicCenterChargeTicketSORelation ClinicCenterChargeTicketSOClinicCenter
		{
			get
			{
				return _ClinicCenterChargeTicketSOClinicCenter;
			}
		}
		
		public ClinicCenterChargeTicketSPRelation ClinicCenterChargeTicketSPClinicCenter
		{
			get
			{
				return _ClinicCenterChargeTicketSPClinicCenter;
			}
		}
		
		public ClinicCenterCppRelation ClinicCenterCppClinicCenter
		{
			get
			{
				return _ClinicCenterCppClinicCenter;
			}
		}
		
		public ClinicCenterObservationItemRelation ClinicCenterObservationItemClinicCenter
		{
			get
			{
				return _ClinicCenterObservationItemClinicCenter;
			}
		}
		
		public ClinicCenterObservationItemQualifierRelation ClinicCenterObservationItemQualifierClinicCenter
		{
			get
			{
				return _ClinicCenterObservationItemQualifierClinicCenter;
			}
		}
		
		public ClinicCenterProcedureModifierRelation ClinicCenterProcedureModifierClinicCenter
		{
			get
			{
				return _ClinicCenterProcedureModifierClinicCenter;
			}
		}
		
		public ListObservationCustomUserRelation ListObservationCustomUserClinicCenter
		{
			get
			{
				return _ListObservationCustomUserClinicCenter;
			}
		}
		
		public ListPlanDefaultsRelation ListPlanDefaultsClinicCenter
		{
			get
			{
				return _ListPlanDefaultsClinicCenter;
			}
		}
		
		public ListUserSettingRelation ListUserSettingClinicCenter
		{
			get
			{
				return _ListUserSettingClinicCenter;
			}
		}
		
		public ProviderRelation ProviderClinicCenter
		{
			get
			{
				return _ProviderClinicCenter;
			}
		}
		
		public RelCDSCatalogClinicCenterRelation RelCDSCatalogClinicCenterClinicCenter
		{
			get
			{
				return _RelCDSCatalogClinicCenterClinicCenter;
			}
		}
		
		public RelDiagnosisRangePlanRelation RelDiagnosisRangePlanClinicCenter
		{
			get
			{
				return _RelDiagnosisRangePlanClinicCenter;
			}
		}
		
		public RelHMRuleClinicCenterRelation RelHMRuleClinicCenterClinicCenter
		{
			get
			{
				return _RelHMRuleClinicCenterClinicCenter;
			}
		}
		
		public RelPlanProviderDiagnosisRelation RelPlanProviderDiagnosisClinicCenter
		{
			get
			{
				return _RelPlanProviderDiagnosisClinicCenter;
			}
		}
		
		public RelProviderDiagnosisRangePlanRelation RelProviderDiagnosisRangePlanClinicCenter
		{
			get
			{
				return _RelProviderDiagnosisRangePlanClinicCenter;
			}
		}
		
		public RelVaccineAdminClinicCenterRelation RelVaccineAdminClinicCenterClinicCenter
		{
			get
			{
				return _RelVaccineAdminClinicCenterClinicCenter;
			}
		}

		#endregion
		#region IsDBNull
		///<summary>
		///For the properties of this table, indicates whether they do not contain any values.
		///</summary>
		public override bool IsDBNullValue (string propName)
		{
			// Runs under the table's read lock. A name not listed returns false rather than
			// reaching the base class, so navigation names, relation names and misspelled names
			// all report that the column is not DBNull.
			return  Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock( this.Context.EntityObjectLock,  emap.TableName,
				() => 
                {
				if(propName == "ClinicCenterUid") return Row["ClinicCenterUid"] == global::System.DBNull.Value;
				if(propName == "ExternalID") return Row["ExternalID"] == global::System.DBNull.Value;
				if(propName == "Inactive") return Row["Inactive"] == global::System.DBNull.Value;
				if(propName == "Name") return Row["Name"] == global::System.DBNull.Value;
				if(propName == "Notes") return Row["Notes"] == global::System.DBNull.Value;
				if(propName == "ChargeTicketDiagnosisUid") return Row["ChargeTicketDiagnosisUid"] == global::System.DBNull.Value;
				if(propName == "ChargeTicketSOUid") return Row["ChargeTicketSOUid"] == global::System.DBNull.Value;
				if(propName == "ChargeTicketSPUid") return Row["ChargeTicketSPUid"] == global::System.DBNull.Value;
				if(propName == "UserDefined") return Row["UserDefined"] == global::System.DBNull.Value;
				if(propName == "LastModifiedByUid") return Row["LastModifiedByUid"] == global::System.DBNull.Value;
				if(propName == "LastModifiedDate") return Row["LastModifiedDate"] == global::System.DBNull.Value;
				return false;
				});
		}
		#endregion
		#region IsComplete
		public override bool IsComplete
		{
			get
			{
				// Only ClinicCenterUid, Inactive, Name and UserDefined are required. ExternalID,
				// Notes, the foreign keys and the last-modified columns may stay DBNull on a
				// complete entity.
				if(Row["ClinicCenterUid"] == global::System.DBNull.Value) return false;
				if(Row["Inactive"] == global::System.DBNull.Value) return false;
				if(Row["Name"] == global::System.DBNull.Value) return false;
				if(Row["UserDefined"] == global::System.DBNull.Value) return false;
				return true;
			}
		}
		#endregion
		/// <summary>
		/// Name-based read access. Nullable scalar columns return null when the row holds DBNull
		/// and return the boxed typed value otherwise. Names this switch does not cover go to
		/// base.GetProperty.
		/// </summary>
		public override object GetProperty( string propName )
		{
			switch( propName )
			{
				// ClinicCenterUid and the other Guid columns are returned through their getters
				// with no DBNull check, so an empty foreign key yields whatever GetRowValue gives
				// for it rather than null.
				case "ClinicCenterUid": return ClinicCenterUid;
				case "ExternalID": return Row["ExternalID"] == global::System.DBNull.Value  ? null : ExternalID;
				case "Inactive": return Row["Inactive"] == global::System.DBNull.Value  ? null : (object)Inactive;
				case "Name": return Row["Name"] == global::System.DBNull.Value  ? null : Name;
				case "Notes": return Row["Notes"] == global::System.DBNull.Value  ? null : Notes;
				case "ChargeTicketDiagnosisUid": return ChargeTicketDiagnosisUid;
				case "ChargeTicketSOUid": return ChargeTicketSOUid;
				case "ChargeTicketSPUid": return ChargeTicketSPUid;
				case "UserDefined": return Row["UserDefined"] == global::System.DBNull.Value  ? null : (object)UserDefined;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return Row["LastModifiedDate"] == global::System.DBNull.Value  ? null : (object)LastModifiedDate;
				// Navigation names return the related object, or null when the foreign key is
				// DBNull.
				case "ChargeTicketDiagnosis": return ChargeTicketDiagnosis;
				case "ChargeTicketSO": return ChargeTicketSO;
				case "ChargeTicketSP": return ChargeTicketSP;
			}
			return base.GetProperty( propName );
		}
	
		/// <summary>
		/// Name-based write access, the counterpart of GetProperty. Non-null values go through
		/// Convert.ChangeType and then the typed property setter; for example, the string "1" for
		/// UserDefined becomes Int16 1, and "true" for Inactive becomes true.
		/// </summary>
		public override void SetProperty( string propName , object value)
		{
			switch( propName )
			{
				case "ClinicCenterUid":
					 // For Guid columns, null becomes Guid.Empty rather than DBNull.
					 // Convert.ChangeType accepts only a value that is already a Guid; a Guid
					 // given as a string throws InvalidCastException.
					 ClinicCenterUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value , typeof(System.Guid));
					break;
				case "ExternalID":
					if(value == null) 
					{
						// Null writes DBNull straight into the row under the write lock, bypassing
						// the property setter, so GetProperty returns null for the column again.
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock( this.Context.EntityObjectLock,  emap.TableName,
						() => 
						{
						return Row["ExternalID"] = DBNull.Value;
						});
					}
					else
					{
						ExternalID = (System.String)Convert.ChangeType( value , typeof(System.String));
					}
					break;
				case "Inactive":
					if(value == null) 
					{
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock( this.Context.EntityObjectLock,  emap.TableName,
						() => 
						{
						return Row["Inactive"] = DBNull.Value;
						});
					}
					else
					{
						Inactive = (System.Boolean)Convert.ChangeType( value , typeof(System.Boolean));
					}
					break;
				case "Name":
					if(value == null) 
					{
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock( this.Context.EntityObjectLock,  emap.TableName,
						() => 
						{
						return Row["Name"] = DBNull.Value;
						});
					}
					else
					{
						Name = (System.String)Convert.ChangeType( value , typeof(System.String));
					}
					break;
				case "Notes":
					if(value == null) 
					{
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock( this.Context.EntityObjectLock,  emap.TableName,
						() => 
						{
						return Row["Notes"] = DBNull.Value;
						});
					}
					else
					{
						Notes = (System.String)Convert.ChangeType( value , typeof(System.String));
					}
					break;
				case "ChargeTicketDiagnosisUid":
					 ChargeTicketDiagnosisUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value , typeof(System.Guid));
					break;
				case "ChargeTicketSOUid":
					 ChargeTicketSOUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value , typeof(System.Guid));
					break;
				case "ChargeTicketSPUid":
					 ChargeTicketSPUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value , typeof(System.Guid));
					break;
				case "UserDefined":
					if(value == null) 
					{
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock( this.Context.EntityObjectLock,  emap.TableName,
						() => 
						{
						return Row["UserDefined"] = DBNull.Value;
						});
					}
					else
					{
						// Numbers outside the Int16 range, such as 40000, make Convert.ChangeType
						// throw OverflowException before the row is touched.
						UserDefined = (System.Int16)Convert.ChangeType( value , typeof(System.Int16));
					}
					break;
				case "LastModifiedByUid":
					 LastModifiedByUid = (System.Guid)Convert.ChangeType( value == null ? Guid.Empty : value , typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if(value == null) 
					{
						Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock( this.Context.EntityObjectLock,  emap.TableName,
						() => 
						{
						// Clearing LastModifiedDate bypasses its setter, so no UTC conversion
						// takes place; GetProperty then returns null for it.
						return Row["LastModifiedDate"] = DBNull.Value;
						});
					}
					else
					{
						// A non-null value passes through the LastModifiedDate setter and is
						// therefore stored in UTC.
						LastModifiedDate = (System.DateTime)Convert.ChangeType( value , typeof(System.DateTime));
					}
					break;
				default:
					// Names not handled here go to the base class, including the navigation names
					// that GetProperty does cover.
					base.SetProperty( propName , value );
					break;
			}
		}
	};
}
#pragma warning restore 1591
