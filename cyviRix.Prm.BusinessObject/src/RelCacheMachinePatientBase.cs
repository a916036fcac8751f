/*
 * Holds a row that links a cache machine to a patient, with an action code, purge date, sync
 * anchor and modification stamps. Typed properties read and write the DataRow through
 * GetRowValue/SetRowValue, or directly on Row inside the context's read or write lock keyed by the
 * map's table name. Each nullable column has a "Null" twin property that maps DBNull to null.
 * Dates are stored in UTC and returned as local time, with DateTime.MinValue passed through
 * unchanged. GetProperty and SetProperty give name-based access that routes to these properties.
 * The relation class returns new typed lists built from a relation's objects, and the factory
 * turns a single Guid into the key array and wraps qualifier and stored-procedure queries in typed
 * lists.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	#region RelCacheMachinePatientBase

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Exclude entire class from code coverage requirements
    public class RelCacheMachinePatientBase : EntityObject<RelCacheMachinePatient>
    {
	#region Constructor
		
		/// <summary>
		/// Defaults are filled in only for newly created rows, inside the write lock, and a column
		/// that already has a value keeps it. The two relations are registered on every
		/// construction, whether the row is new or loaded.
		/// </summary>
		public RelCacheMachinePatientBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
		{
			if (IsCreated)
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// default initialization for primary key
					if (Row["CacheMachinePatientUid"] == DBNull.Value)
					{
						Row["CacheMachinePatientUid"] = System.Guid.NewGuid();
					}
					
					// default initialization
					if (Row["Action"] == DBNull.Value)
					{
						// 0 is Actions.Normal.
						Row["Action"] = 0;
					}
					
					// default initialization
					if (Row["LastModifiedDate"] == DBNull.Value)
					{
						// Stored in UTC, matching the LastModifiedDate setter, which converts to
						// UTC, and its getter, which converts back to local time.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});		
			}

			AddRelation("CacheMachine", base.EntityMap.GetRelationInfo("CacheMachine"));
			AddRelation("Patient", base.EntityMap.GetRelationInfo("Patient"));
		}

	#endregion //Constructor

	#region Actions

		/// <summary>
		/// Backed by short so that values fit the Int16 Action column.
		/// </summary>
		public enum Actions : short
		{
			Normal = 0,
			Add =1,
			Purge =2
		}		

	#endregion //Actions

	#region CacheMachinePatientUid

		public virtual System.Guid CacheMachinePatientUid
		{
			get { return GetRowValue<System.Guid>("CacheMachinePatientUid", false); }
			set { SetRowValue<System.Guid>("CacheMachinePatientUid", value, true); }
		}		

	#endregion //CacheMachinePatientUid

	#region CacheMachineUid

		public virtual System.Guid CacheMachineUid
		{
			get { return GetRowValue<System.Guid>("CacheMachineUid", false); }
			set { SetRowValue<System.Guid>("CacheMachineUid", value, true); }
		}		

	#endregion //CacheMachineUid

	#region PatientUid

		public virtual System.Guid PatientUid
		{
			get { return GetRowValue<System.Guid>("PatientUid", false); }
			set { SetRowValue<System.Guid>("PatientUid", value, true); }
		}		

	#endregion //PatientUid

	#region Action

		public virtual Actions Action
		{
			get { return GetRowValue<Actions>("Action", true); }
			set { SetRowValue<Actions>("Action", value, true); }
		}		

	#endregion //Action

	#region CurrentAction

		public virtual System.Int16 CurrentAction
		{
			get { return GetRowValue<System.Int16>("CurrentAction", false); }
			set { SetRowValue<System.Int16>("CurrentAction", value, false); }
		}
		
		/// <summary>
		/// Reads the raw cell under the read lock and returns null for DBNull; otherwise it goes
		/// through CurrentAction. The setter writes DBNull straight into the row for null and
		/// otherwise delegates to the CurrentAction setter.
		/// </summary>
		public virtual System.Int16? CurrentActionNull
		{
			get
			{
				object v;
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					v = Row["CurrentAction"];								
						
					if (v == DBNull.Value) {return (System.Int16?)null;}
						
					return (System.Int16?)CurrentAction;
				});
			}
			
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null || !value.HasValue)
					{
						Row["CurrentAction"] = DBNull.Value;
					}
					else
					{
						CurrentAction = value.Value;
					}
				});
			}
		}

	#endregion //CurrentAction

	#region PurgeDate

		/// <summary>
		/// DateTime.MinValue is returned as stored, so the sentinel is never moved by a time-zone
		/// offset. Other values are converted from stored UTC to local time: for example, 12:00
		/// stored, read in a UTC+2 zone, gives 14:00. The setter does the reverse; by standard
		/// DateTime rules, a Utc-kind value stays unchanged and Unspecified is treated as local.
		/// </summary>
		public virtual DateTime PurgeDate
		{
			get
			{
				var aDate = GetRowValue<DateTime>("PurgeDate", false);
				return (aDate == DateTime.MinValue ? aDate : aDate.ToLocalTime());
			}
			set	{ SetRowValue<DateTime>("PurgeDate", (((DateTime)Convert.ChangeType(value, typeof(DateTime)) ) == DateTime.MinValue ? ((DateTime)Convert.ChangeType(value, typeof(DateTime)) ) : ((DateTime)Convert.ChangeType(value, typeof(DateTime)) ).ToUniversalTime()), false);	}
			
		}
		
		/// <summary>
		/// Returns null for DBNull; otherwise returns the local-time value through PurgeDate.
		/// Setting null writes DBNull directly instead of going through PurgeDate.
		/// </summary>
		public virtual DateTime? PurgeDateNull
		{
			get
			{
				object v;
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					v = Row["PurgeDate"];								
						
					if (v == DBNull.Value) {return (System.DateTime?)null;}
						
					return (System.DateTime?)PurgeDate;
				});
			}
			
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null || !value.HasValue)
					{
						Row["PurgeDate"] = DBNull.Value;
					}
					else
					{
						PurgeDate = value.Value;
					}
				});
			}
		}

	#endregion //PurgeDate

	#region LastPurgeSyncReceivedAnchor

		public virtual System.Int64 LastPurgeSyncReceivedAnchor
		{
			get { return GetRowValue<System.Int64>("LastPurgeSyncReceivedAnchor", false); }
			set { SetRowValue<System.Int64>("LastPurgeSyncReceivedAnchor", value, false); }
		}
		
		/// <summary>
		/// Same null mapping as the other twins: DBNull reads as null, and null is written as
		/// DBNull.
		/// </summary>
		public virtual System.Int64? LastPurgeSyncReceivedAnchorNull
		{
			get
			{
				object v;
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					v = Row["LastPurgeSyncReceivedAnchor"];								
						
					if (v == DBNull.Value) {return (System.Int64?)null;}
						
					return (System.Int64?)LastPurgeSyncReceivedAnchor;
				});
			}
			
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null || !value.HasValue)
					{
						Row["LastPurgeSyncReceivedAnchor"] = DBNull.Value;
					}
					else
					{
						LastPurgeSyncReceivedAnchor = value.Value;
					}
				});
			}
			
		}

	#endregion //LastPurgeSyncReceivedAnchor

	#region LastModifiedByUid

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}		

	#endregion //LastModifiedByUid

	#region LastModifiedDate

		/// <summary>
		/// Same UTC/local conversion as PurgeDate, with MinValue left untouched.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get
			{
				var aDate = GetRowValue<DateTime>("LastModifiedDate", true);
				return (aDate == DateTime.MinValue ? aDate : aDate.ToLocalTime());
			}
			set	{ SetRowValue<DateTime>("LastModifiedDate", (((DateTime)Convert.ChangeType(value, typeof(DateTime)) ) == DateTime.MinValue ? ((DateTime)Convert.ChangeType(value, typeof(DateTime)) ) : ((DateTime)Convert.ChangeType(value, typeof(DateTime)) ).ToUniversalTime()), true);	}
			
		}

	#endregion //LastModifiedDate

	#region Relation Methods

		/// <summary>
		/// Reads the key under the read lock and releases the lock before resolving the object with
		/// GetRelatedObject. Returns null when CacheMachineUid is DBNull.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListCacheMachine CacheMachine
		{
			get
			{
				var val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["CacheMachineUid"];
				});

				if (val != DBNull.Value)
				{

					return (cyviRix.Prm.BusinessObject.ListCacheMachine)GetRelatedObject("ListCacheMachine", val);

				}
				return null;
			}
			set{SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid");}
		}

		/// <summary>
		/// Unlike CacheMachine, the lookup runs inside the read lock and loads from the context
		/// table with LoadRules.Preferred.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.ListCacheMachine CacheMachinePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["CacheMachineUid"];

					if (val != DBNull.Value)
					{
	
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListCacheMachine>(val, Neo.Core.ObjectContext.LoadRules.Preferred);

					}
					return null;
				});
			}
			set{SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid");}
		}

		public virtual cyviRix.Prm.BusinessObject.Patient Patient
		{
			get
			{
				var val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["PatientUid"];
				});

				if (val != DBNull.Value)
				{

					return (cyviRix.Prm.BusinessObject.Patient)GetRelatedObject("Patient", val);

				}
				return null;
			}
			// Links PatientUid in this row to the PersonUid property of the Patient object.
			set{SetRelatedObject(value, "PatientUid", "PersonUid");}
		}

		public virtual cyviRix.Prm.BusinessObject.Patient PatientPreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object val = Row["PatientUid"];

					if (val != DBNull.Value)
					{
	
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Patient>(val, Neo.Core.ObjectContext.LoadRules.Preferred);

					}
					return null;
				});
			}
			set{SetRelatedObject(value, "PatientUid", "PersonUid");}
		}

	#endregion //Relation Methods

	#region IsDBNullValue

		/// <summary>
		/// Unknown names, including the relation names CacheMachine and Patient, return false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch( propName )
				{
					case "CacheMachinePatientUid" : return (Row["CacheMachinePatientUid"] == DBNull.Value);
					case "CacheMachineUid" : return (Row["CacheMachineUid"] == DBNull.Value);
					case "PatientUid" : return (Row["PatientUid"] == DBNull.Value);
					case "Action" : return (Row["Action"] == DBNull.Value);
					case "CurrentAction" : return (Row["CurrentAction"] == DBNull.Value);
					case "PurgeDate" : return (Row["PurgeDate"] == DBNull.Value);
					case "LastPurgeSyncReceivedAnchor" : return (Row["LastPurgeSyncReceivedAnchor"] == DBNull.Value);
					case "LastModifiedByUid" : return (Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value);
				} 
				return false;
			});
		}

		/// <summary>
		/// Only the key and the three other required columns are checked; LastModifiedDate is not
		/// part of the test. Row is read here without taking the lock.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return   Row["CacheMachinePatientUid"] != DBNull.Value &&   Row["CacheMachineUid"] != DBNull.Value &&   Row["PatientUid"] != DBNull.Value &&   Row["Action"] != DBNull.Value;
			}
		}

	#endregion //IsDBNullValue

	#region GetProperty

		/// <summary>
		/// For nullable columns, DBNull is returned as null instead of a default value. The Guid
		/// columns are returned as the property gives them, and names this class does not handle go
		/// to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch( propName )
			{
				case "CacheMachinePatientUid": return CacheMachinePatientUid;
				case "CacheMachineUid": return CacheMachineUid;
				case "PatientUid": return PatientUid;
				case "Action": return (Row["Action"] == DBNull.Value ? null : (object)Action);
				case "CurrentAction": return (Row["CurrentAction"] == DBNull.Value ? null : (object)CurrentAction);
				case "PurgeDate": return (Row["PurgeDate"] == DBNull.Value ? null : (object)PurgeDate);
				case "LastPurgeSyncReceivedAnchor": return (Row["LastPurgeSyncReceivedAnchor"] == DBNull.Value ? null : (object)LastPurgeSyncReceivedAnchor);
				case "LastModifiedByUid": return LastModifiedByUid;
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate);
				case "CacheMachine" : return this.CacheMachine;
				case "Patient" : return this.Patient;
			}
			return base.GetProperty(propName);
		}

	#endregion //GetProperty

	#region SetProperty

		/// <summary>
		/// A null Guid becomes Guid.Empty rather than DBNull. For the other columns, null writes
		/// DBNull under the write lock and bypasses the property setters. Non-null values are
		/// converted with Convert.ChangeType before the typed setter runs, so dates still pass
		/// through the UTC conversion.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch( propName )
			{
				case "CacheMachinePatientUid" : CacheMachinePatientUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "CacheMachineUid" : CacheMachineUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "PatientUid" : PatientUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "Action" : if( value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
				{
					return Row["Action"] = DBNull.Value;
				});} else { Action = (Actions)Convert.ChangeType(value, typeof(System.Int16)); } break;
				case "CurrentAction" : if( value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
				{
					return Row["CurrentAction"] = DBNull.Value;
				});} else { CurrentAction = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); } break;
				case "PurgeDate" : if( value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
				{
					return Row["PurgeDate"] = DBNull.Value;
				});} else { PurgeDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); } break;
				case "LastPurgeSyncReceivedAnchor" : if( value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
				{
					return Row["LastPurgeSyncReceivedAnchor"] = DBNull.Value;
				});} else { LastPurgeSyncReceivedAnchor = (System.Int64)Convert.ChangeType(value, typeof(System.Int64)); } break;
				case "LastModifiedByUid" : LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(System.Guid)); break;
				case "LastModifiedDate" : if( value == null) {this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () =>
				{
					return Row["LastModifiedDate"] = DBNull.Value;
				});} else { LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); } break;
				default: base.SetProperty(propName, value); break;
			}
		}

	#endregion //SetProperty
    }

	#endregion //RelCacheMachinePatientBase
	#region RelCacheMachinePatientRelation

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Exclude entire class from code coverage requirements
	public class RelCacheMachinePatientRelation : ObjectRelationBase<RelCacheMachinePatient>
	{
		#region Constructors

		public RelCacheMachinePatientRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public RelCacheMachinePatientRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#endregion //Constructors

		#region Overrides

		/// <summary>
		/// Each call gets a fresh list from the entity map factory, which CopyToListAndMakeReadOnly
		/// then fills.
		/// </summary>
		public IEntityObjectList<RelCacheMachinePatient> GetReadOnlyList()
		{		
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachinePatient>();
			CopyToListAndMakeReadOnly(aList);
			return aList;
		}		

		/// <summary>
		/// Each overload returns a new list, filled and sorted by CopyToListAndSort using the given
		/// property name(s) and direction or the given comparer.
		/// </summary>
		public IEntityObjectList<RelCacheMachinePatient> GetSortedList(string propName, SortDirection dir)
		{
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachinePatient>();
			CopyToListAndSort(aList, propName, dir);
			return aList;
		}
		
		public IEntityObjectList<RelCacheMachinePatient> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachinePatient>();
			CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}
		
		public IEntityObjectList<RelCacheMachinePatient> GetSortedList(System.Collections.IComparer comparer)
		{
			var aList = ObjectContext.EntityMapFactory.CreateEntityList<RelCacheMachinePatient>();
			CopyToListAndSort(aList, comparer);
			return aList;
		}
		
		/// <summary>
		/// Narrows the untyped result from the base Find to the typed list interface.
		/// </summary>
		public IEntityObjectList<RelCacheMachinePatient> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelCacheMachinePatient>)base.Find(qualifierFormat, parameters);
		}		

		#endregion //Overrides
	}

	#endregion //RelCacheMachinePatientRelation
	#region RelCacheMachinePatientFactory

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage] // Exclude entire class from code coverage requirements
	public class RelCacheMachinePatientFactory : ObjectFactoryTable<RelCacheMachinePatient>
	{
		#region Constructors

		public RelCacheMachinePatientFactory(ObjectContext context) : base(context)
		{
		}

		#endregion // Constructors

        #region Factory Methods

		/// <summary>
		/// Wraps the Guid in a one-element key array, matching the entity's single key column.
		/// </summary>
		public new RelCacheMachinePatient CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Forwards to ReloadObject with the same one-element key array.
		/// </summary>
		public RelCacheMachinePatient ReplaceObject( System.Guid arg0 )
		{
			return base.ReloadObject( new object[]{arg0});
		}

		public RelCacheMachinePatient FindObject( System.Guid arg0 )
		{
			return base.FindObject( new object[]{arg0});
		}

		public new IEntityObjectList<RelCacheMachinePatient> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Qualifier.Format builds the qualifier from the format and parameters, and the query then
		/// runs like Find(Qualifier).
		/// </summary>
		public IEntityObjectList<RelCacheMachinePatient> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<RelCacheMachinePatient> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelCacheMachinePatient>)base.FindStoredProcedure( sSPName, args );
		}

		public new IEntityObjectList<RelCacheMachinePatient> FindAllObjects()
		{
			return (IEntityObjectList<RelCacheMachinePatient>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than a factory method, then casts
		/// the result.
		/// </summary>
		public IEntityObjectList<RelCacheMachinePatient> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelCacheMachinePatient>)base.Context.ReplaceEntityList( sSPName, args );
		}

		/// <summary>
		/// Builds the qualifier as in Find and passes the limit along with it to the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<RelCacheMachinePatient> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelCacheMachinePatient>)base.FindWithLimit(limit, q);
		}

		#endregion //Factory Methods
	}

	#endregion //RelCacheMachinePatientFactory
}
