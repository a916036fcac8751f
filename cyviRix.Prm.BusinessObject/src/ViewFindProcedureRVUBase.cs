/*
 * Wraps a single DataRow of the ViewFindProcedureRVU table as a typed entity tied to a Neo
 * ObjectContext. Each typed property maps to the column of the same name through the base
 * GetRowValue and SetRowValue helpers. The four columns Unit, FDB_MEDID, AddInProcedure and RVU
 * also get a Nullable companion, which tests for DBNull under the context's EntityObjectLock,
 * keyed by emap.TableName. IsDBNullValue, GetProperty and SetProperty reach the same columns by
 * string name: DBNull comes out as null, and null goes in as DBNull, or as Guid.Empty for Guid
 * columns. IsComplete checks the eleven columns that must not be DBNull.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Data;

namespace cyviRix.Prm.BusinessObject
{
///<summary>
///An object representation of the 'ViewFindProcedureRVU' table.
///</summary>
///<remarks>
///This class inherits from the <strong>EntityObject</strong> class.
///</remarks>

[ExcludeFromCodeCoverage]
	public class ViewFindProcedureRVUBase: Neo.Framework.EntityObject<ViewFindProcedureRVU>
	{
		#region Constructor

		/// <summary>
		/// Binds the entity to an existing row and context by handing both to the base class; every
		/// accessor below then works on that Row.
		/// </summary>
		public ViewFindProcedureRVUBase( DataRow aRow, Neo.Core.ObjectContext aContext ) : base( aRow, aContext )
		{
			bool rowValueCheck = IsCreated; // <--- Don't remove thiscall!
		}
	
		#endregion // Constructor

		#region Public, Virtual Properties


		
		///<summary>
		/// ViewFindProcedureUid : Guid (DbType = Guid)
		///</summary>
		public virtual System.Guid ViewFindProcedureUid
		{
			get
			{
				// Getters pass true as the second argument only for the nine non-Guid columns that
				// IsComplete requires; this key column passes false even though IsComplete also
				// requires it.
				return GetRowValue<System.Guid>("ViewFindProcedureUid", false);
			}
			set
			{
				// Setters pass true for exactly the eleven columns listed in IsComplete, including
				// this key column whose getter passes false; every other setter passes false.
				SetRowValue<System.Guid>("ViewFindProcedureUid", (object)value, true);
			}
		}

		
		///<summary>
		/// ProcedureUid : Guid (DbType = Guid)
		///</summary>
		public virtual System.Guid ProcedureUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProcedureUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProcedureUid", (object)value, true);
			}
		}

		
		///<summary>
		/// ExternalID : String (Unicode = False, DbType = AnsiString, MaximumLength = 100)
		///</summary>
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID", false);
			}
			set
			{
				// ExternalID is optional: false in both getter and setter and not checked by
				// IsComplete, so DBNull here is a legal state that GetProperty reports as null.
				SetRowValue<string>("ExternalID", (object)value, false);
			}
		}

		
		///<summary>
		/// Inactive : Boolean (Unicode = False, DbType = Boolean)
		///</summary>
		public virtual bool Inactive
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", (object)value, true);
			}
		}

		
		///<summary>
		/// Code : String (Unicode = False, DbType = AnsiString, MaximumLength = 50)
		///</summary>
		public virtual string Code
		{
			get
			{
				return GetRowValue<string>("Code", true);
			}
			set
			{
				SetRowValue<string>("Code", (object)value, true);
			}
		}

		
		///<summary>
		/// ProcedureCodeTypeUid : Guid (DbType = Guid)
		///</summary>
		public virtual System.Guid ProcedureCodeTypeUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProcedureCodeTypeUid", false);
			}
			set
			{
				// Guid columns such as this one have no Nullable companion; through SetProperty a
				// null becomes Guid.Empty rather than DBNull, so a cleared value is stored as the
				// empty Guid.
				SetRowValue<System.Guid>("ProcedureCodeTypeUid", (object)value, false);
			}
		}

		
		///<summary>
		/// ProcedureCodeTypeName : String (Unicode = False, DbType = AnsiString, MaximumLength = 50)
		///</summary>
		public virtual string ProcedureCodeTypeName
		{
			get
			{
				return GetRowValue<string>("ProcedureCodeTypeName", false);
			}
			set
			{
				SetRowValue<string>("ProcedureCodeTypeName", (object)value, false);
			}
		}

		
		///<summary>
		/// ShortDescription : String (Unicode = False, DbType = AnsiString, MaximumLength = 100)
		///</summary>
		public virtual string ShortDescription
		{
			get
			{
				return GetRowValue<string>("ShortDescription", true);
			}
			set
			{
				SetRowValue<string>("ShortDescription", (object)value, true);
			}
		}

		
		///<summary>
		/// LongDescription : String (Unicode = False, DbType = AnsiString, MaximumLength = 255)
		///</summary>
		public virtual string LongDescription
		{
			get
			{
				return GetRowValue<string>("LongDescription", true);
			}
			set
			{
				SetRowValue<string>("LongDescription", (object)value, true);
			}
		}

		
		///<summary>
		/// IDDescription : String (Unicode = False, DbType = AnsiString, MaximumLength = 50)
		///</summary>
		public virtual string IDDescription
		{
			get
			{
				return GetRowValue<string>("IDDescription", true);
			}
			set
			{
				SetRowValue<string>("IDDescription", (object)value, true);
			}
		}

		
		///<summary>
		/// Notes : String (Unicode = False, DbType = AnsiString, MaximumLength = 2147483647)
		///</summary>
		public virtual string Notes
		{
			get
			{
				return GetRowValue<string>("Notes", false);
			}
			set
			{
				SetRowValue<string>("Notes", (object)value, false);
			}
		}

		
		///<summary>
		/// IsEM : Boolean (Unicode = False, DbType = Boolean)
		///</summary>
		public virtual bool IsEM
		{
			get
			{
				return GetRowValue<bool>("IsEM", true);
			}
			set
			{
				SetRowValue<bool>("IsEM", (object)value, true);
			}
		}

		
		///<summary>
		/// ProcedureGroupUid : Guid (DbType = Guid)
		///</summary>
		public virtual System.Guid ProcedureGroupUid
		{
			get
			{
				return GetRowValue<System.Guid>("ProcedureGroupUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProcedureGroupUid", (object)value, false);
			}
		}

		
		///<summary>
		/// LaboratoryUids : String (Unicode = False, DbType = AnsiString, MaximumLength = 2147483647)
		///</summary>
		public virtual string LaboratoryUids
		{
			get
			{
				return GetRowValue<string>("LaboratoryUids", false);
			}
			set
			{
				SetRowValue<string>("LaboratoryUids", (object)value, false);
			}
		}

		
		///<summary>
		/// Unit : Int32 (Unicode = False, DbType = Int32)
		///</summary>
		public virtual int Unit
		{
			get
			{
				// The plain int accessor has no way to express DBNull; code that must tell an
				// absent Unit from a stored one reads UnitNull instead.
				return GetRowValue<int>("Unit", false);
			}
			set
			{
				SetRowValue<int>("Unit", (object)value, false);
			}
		}

		///<summary>
		/// Unit : Int32 (Unicode = False, DbType = Int32)
		///</summary>
		public virtual Nullable<int> UnitNull
		{
			// Tests the raw column first and only calls the typed Unit getter when a value is
			// present, so DBNull yields null instead of going through GetRowValue; e.g. Unit = 3
			// yields 3, a DBNull column yields null.
			get
    		{
				// The DBNull test and the value read run inside one read lock on the table name,
				// so writers that take the same lock cannot change the column between them.
				return this.Context.EntityObjectLock.PerformUsingReadLock<Nullable<int>>(emap.TableName, delegate 
				{
					Object v = Row["Unit"];
					if( v == System.DBNull.Value ) return null; else return Unit;
				});
			}
			set
			{
				// Under the write lock a value goes through the typed Unit setter and therefore
				// SetRowValue, while null bypasses it and writes DBNull straight into the row;
				// e.g. UnitNull = null makes IsDBNullValue("Unit") true and GetProperty("Unit")
				// return null.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					if( value.HasValue ) this.Unit = value.Value; else Row["Unit"] = System.DBNull.Value;
				});
			}
		}


		
		///<summary>
		/// ProcedureModifier1Uid : Guid (DbType = Guid)
		///</summary>
		public virtual System.Guid ProcedureModifier1Uid
		{
			get
			{
				return GetRowValue<System.Guid>("ProcedureModifier1Uid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProcedureModifier1Uid", (object)value, false);
			}
		}

		
		///<summary>
		/// ProcedureModifier2Uid : Guid (DbType = Guid)
		///</summary>
		public virtual System.Guid ProcedureModifier2Uid
		{
			get
			{
				return GetRowValue<System.Guid>("ProcedureModifier2Uid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProcedureModifier2Uid", (object)value, false);
			}
		}

		
		///<summary>
		/// ProcedureModifier3Uid : Guid (DbType = Guid)
		///</summary>
		public virtual System.Guid ProcedureModifier3Uid
		{
			get
			{
				return GetRowValue<System.Guid>("ProcedureModifier3Uid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProcedureModifier3Uid", (object)value, false);
			}
		}

		
		///<summary>
		/// ProcedureModifier4Uid : Guid (DbType = Guid)
		///</summary>
		public virtual System.Guid ProcedureModifier4Uid
		{
			get
			{
				return GetRowValue<System.Guid>("ProcedureModifier4Uid", false);
			}
			set
			{
				SetRowValue<System.Guid>("ProcedureModifier4Uid", (object)value, false);
			}
		}

		
		///<summary>
		/// GenerateObservationOrder : Boolean (Unicode = False, DbType = Boolean)
		///</summary>
		public virtual bool GenerateObservationOrder
		{
			get
			{
				return GetRowValue<bool>("GenerateObservationOrder", true);
			}
			set
			{
				SetRowValue<bool>("GenerateObservationOrder", (object)value, true);
			}
		}

		
		///<summary>
		/// FDB_MEDID : Int32 (Unicode = False, DbType = Int32)
		///</summary>
		public virtual int FDB_MEDID
		{
			get
			{
				return GetRowValue<int>("FDB_MEDID", false);
			}
			set
			{
				SetRowValue<int>("FDB_MEDID", (object)value, false);
			}
		}

		///<summary>
		/// FDB_MEDID : Int32 (Unicode = False, DbType = Int32)
		///</summary>
		public virtual Nullable<int> FDB_MEDIDNull
		{
			get
    		{
				return this.Context.EntityObjectLock.PerformUsingReadLock<Nullable<int>>(emap.TableName, delegate 
				{
					Object v = Row["FDB_MEDID"];
					// Same pattern as UnitNull: DBNull becomes null, otherwise the typed FDB_MEDID
					// getter supplies the value while the read lock is held.
					if( v == System.DBNull.Value ) return null; else return FDB_MEDID;
				});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// Assigning null stores DBNull without calling the FDB_MEDID setter, so
					// SetRowValue is not involved in clearing the column.
					if( value.HasValue ) this.FDB_MEDID = value.Value; else Row["FDB_MEDID"] = System.DBNull.Value;
				});
			}
		}


		
		///<summary>
		/// RevenueCode : String (Unicode = False, DbType = AnsiString, MaximumLength = 4)
		///</summary>
		public virtual string RevenueCode
		{
			get
			{
				return GetRowValue<string>("RevenueCode", false);
			}
			set
			{
				SetRowValue<string>("RevenueCode", (object)value, false);
			}
		}

		
		///<summary>
		/// AddInProcedure : Int16 (Unicode = False, DbType = Int16)
		///</summary>
		public virtual short AddInProcedure
		{
			get
			{
				return GetRowValue<short>("AddInProcedure", false);
			}
			set
			{
				SetRowValue<short>("AddInProcedure", (object)value, false);
			}
		}

		///<summary>
		/// AddInProcedure : Int16 (Unicode = False, DbType = Int16)
		///</summary>
		public virtual Nullable<short> AddInProcedureNull
		{
			get
    		{
				// Same read-locked DBNull test as the other Nullable companions, returning
				// Nullable<short> so an empty column is distinguishable from 0.
				return this.Context.EntityObjectLock.PerformUsingReadLock<Nullable<short>>(emap.TableName, delegate 
				{
					Object v = Row["AddInProcedure"];
					if( v == System.DBNull.Value ) return null; else return AddInProcedure;
				});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// A value goes through the short-typed setter; null clears the column to
					// DBNull under the write lock.
					if( value.HasValue ) this.AddInProcedure = value.Value; else Row["AddInProcedure"] = System.DBNull.Value;
				});
			}
		}


		
		///<summary>
		/// DefaultDontClaim : Boolean (Unicode = False, DbType = Boolean)
		///</summary>
		public virtual bool DefaultDontClaim
		{
			get
			{
				return GetRowValue<bool>("DefaultDontClaim", true);
			}
			set
			{
				SetRowValue<bool>("DefaultDontClaim", (object)value, true);
			}
		}

		
		///<summary>
		/// HistoryGroupUid : Guid (DbType = Guid)
		///</summary>
		public virtual System.Guid HistoryGroupUid
		{
			get
			{
				return GetRowValue<System.Guid>("HistoryGroupUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("HistoryGroupUid", (object)value, false);
			}
		}

		
		///<summary>
		/// SortToBottom : Boolean (Unicode = False, DbType = Boolean)
		///</summary>
		public virtual bool SortToBottom
		{
			get
			{
				return GetRowValue<bool>("SortToBottom", true);
			}
			set
			{
				SetRowValue<bool>("SortToBottom", (object)value, true);
			}
		}

		
		///<summary>
		/// RVU : Decimal (Unicode = False, Precision = 18, Scale = 2, DbType = Decimal)
		///</summary>
		public virtual decimal RVU
		{
			get
			{
				// Decimal column with precision 18 and scale 2; the typed getter has no DBNull
				// branch, so read RVUNull when the column may be empty.
				return GetRowValue<decimal>("RVU", false);
			}
			set
			{
				SetRowValue<decimal>("RVU", (object)value, false);
			}
		}

		///<summary>
		/// RVU : Decimal (Unicode = False, Precision = 18, Scale = 2, DbType = Decimal)
		///</summary>
		public virtual Nullable<decimal> RVUNull
		{
			get
    		{
				return this.Context.EntityObjectLock.PerformUsingReadLock<Nullable<decimal>>(emap.TableName, delegate 
				{
					Object v = Row["RVU"];
					if( v == System.DBNull.Value ) return null; else return RVU;
				});
			}
			set
			{
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate
				{
					// E.g. RVUNull = 12.50m routes through the RVU setter, while RVUNull = null
					// writes DBNull so GetProperty("RVU") then returns null.
					if( value.HasValue ) this.RVU = value.Value; else Row["RVU"] = System.DBNull.Value;
				});
			}
		}


		
		///<summary>
		/// RVUScheduleUid : Guid (DbType = Guid)
		///</summary>
		public virtual System.Guid RVUScheduleUid
		{
			get
			{
				return GetRowValue<System.Guid>("RVUScheduleUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("RVUScheduleUid", (object)value, false);
			}
		}


		#endregion // Public, Virtual Properties
	
		#region Management methods

		/// <summary>
		/// Reports by name whether a column currently holds DBNull, reading the row under the
		/// table's read lock. Names not in the switch return false without consulting the base
		/// class, unlike GetProperty and SetProperty, which fall back to the base.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				switch( propName )
				{
				case "ViewFindProcedureUid": return this.Row["ViewFindProcedureUid"] == System.DBNull.Value;
				case "ProcedureUid": return this.Row["ProcedureUid"] == System.DBNull.Value;
				case "ExternalID": return this.Row["ExternalID"] == System.DBNull.Value;
				case "Inactive": return this.Row["Inactive"] == System.DBNull.Value;
				case "Code": return this.Row["Code"] == System.DBNull.Value;
				case "ProcedureCodeTypeUid": return this.Row["ProcedureCodeTypeUid"] == System.DBNull.Value;
				case "ProcedureCodeTypeName": return this.Row["ProcedureCodeTypeName"] == System.DBNull.Value;
				case "ShortDescription": return this.Row["ShortDescription"] == System.DBNull.Value;
				case "LongDescription": return this.Row["LongDescription"] == System.DBNull.Value;
				case "IDDescription": return this.Row["IDDescription"] == System.DBNull.Value;
				case "Notes": return this.Row["Notes"] == System.DBNull.Value;
				case "IsEM": return this.Row["IsEM"] == System.DBNull.Value;
				case "ProcedureGroupUid": return this.Row["ProcedureGroupUid"] == System.DBNull.Value;
				case "LaboratoryUids": return this.Row["LaboratoryUids"] == System.DBNull.Value;
				case "Unit": return this.Row["Unit"] == System.DBNull.Value;
				case "ProcedureModifier1Uid": return this.Row["ProcedureModifier1Uid"] == System.DBNull.Value;
				case "ProcedureModifier2Uid": return this.Row["ProcedureModifier2Uid"] == System.DBNull.Value;
				case "ProcedureModifier3Uid": return this.Row["ProcedureModifier3Uid"] == System.DBNull.Value;
				case "ProcedureModifier4Uid": return this.Row["ProcedureModifier4Uid"] == System.DBNull.Value;
				case "GenerateObservationOrder": return this.Row["GenerateObservationOrder"] == System.DBNull.Value;
				case "FDB_MEDID": return this.Row["FDB_MEDID"] == System.DBNull.Value;
				case "RevenueCode": return this.Row["RevenueCode"] == System.DBNull.Value;
				case "AddInProcedure": return this.Row["AddInProcedure"] == System.DBNull.Value;
				case "DefaultDontClaim": return this.Row["DefaultDontClaim"] == System.DBNull.Value;
				case "HistoryGroupUid": return this.Row["HistoryGroupUid"] == System.DBNull.Value;
				case "SortToBottom": return this.Row["SortToBottom"] == System.DBNull.Value;
				case "RVU": return this.Row["RVU"] == System.DBNull.Value;
				case "RVUScheduleUid": return this.Row["RVUScheduleUid"] == System.DBNull.Value;
				// An unknown or misspelled name reports false, which looks the same as a column
				// that holds a value.
				default: return false;
				}
			});
		}

		/// <summary>
		/// True only when all eleven required columns hold something other than DBNull; optional
		/// columns, including all four with Nullable companions, are not checked. It reads Row
		/// without taking the EntityObjectLock, unlike IsDBNullValue.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				// Only DBNull is tested, so e.g. an empty string in Code still counts as present,
				// while DBNull in Code makes the result false even when every other required
				// column is filled.
				return this.Row["ViewFindProcedureUid"] != System.DBNull.Value && this.Row["ProcedureUid"] != System.DBNull.Value && this.Row["Inactive"] != System.DBNull.Value && this.Row["Code"] != System.DBNull.Value && this.Row["ShortDescription"] != System.DBNull.Value && this.Row["LongDescription"] != System.DBNull.Value && this.Row["IDDescription"] != System.DBNull.Value && this.Row["IsEM"] != System.DBNull.Value && this.Row["GenerateObservationOrder"] != System.DBNull.Value && this.Row["DefaultDontClaim"] != System.DBNull.Value && this.Row["SortToBottom"] != System.DBNull.Value ;
			}
		}

		/// <summary>
		/// Returns a column value boxed as object for name-based access. Non-Guid columns return
		/// null when the row holds DBNull, so a missing Unit comes back as null rather than 0. The
		/// ten Guid columns return the typed getter's result with no DBNull test.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ViewFindProcedureUid": return this.ViewFindProcedureUid;
				case "ProcedureUid": return this.ProcedureUid;
				// Testing the raw column before calling the getter keeps DBNull away from
				// GetRowValue and lets callers tell null apart from a default such as false or 0.
				case "ExternalID": return this.Row["ExternalID"] == System.DBNull.Value ? null : (object)this.ExternalID;
				case "Inactive": return this.Row["Inactive"] == System.DBNull.Value ? null : (object)this.Inactive;
				case "Code": return this.Row["Code"] == System.DBNull.Value ? null : (object)this.Code;
				case "ProcedureCodeTypeUid": return this.ProcedureCodeTypeUid;
				case "ProcedureCodeTypeName": return this.Row["ProcedureCodeTypeName"] == System.DBNull.Value ? null : (object)this.ProcedureCodeTypeName;
				case "ShortDescription": return this.Row["ShortDescription"] == System.DBNull.Value ? null : (object)this.ShortDescription;
				case "LongDescription": return this.Row["LongDescription"] == System.DBNull.Value ? null : (object)this.LongDescription;
				case "IDDescription": return this.Row["IDDescription"] == System.DBNull.Value ? null : (object)this.IDDescription;
				case "Notes": return this.Row["Notes"] == System.DBNull.Value ? null : (object)this.Notes;
				case "IsEM": return this.Row["IsEM"] == System.DBNull.Value ? null : (object)this.IsEM;
				case "ProcedureGroupUid": return this.ProcedureGroupUid;
				case "LaboratoryUids": return this.Row["LaboratoryUids"] == System.DBNull.Value ? null : (object)this.LaboratoryUids;
				case "Unit": return this.Row["Unit"] == System.DBNull.Value ? null : (object)this.Unit;
				case "ProcedureModifier1Uid": return this.ProcedureModifier1Uid;
				case "ProcedureModifier2Uid": return this.ProcedureModifier2Uid;
				case "ProcedureModifier3Uid": return this.ProcedureModifier3Uid;
				case "ProcedureModifier4Uid": return this.ProcedureModifier4Uid;
				case "GenerateObservationOrder": return this.Row["GenerateObservationOrder"] == System.DBNull.Value ? null : (object)this.GenerateObservationOrder;
				case "FDB_MEDID": return this.Row["FDB_MEDID"] == System.DBNull.Value ? null : (object)this.FDB_MEDID;
				case "RevenueCode": return this.Row["RevenueCode"] == System.DBNull.Value ? null : (object)this.RevenueCode;
				case "AddInProcedure": return this.Row["AddInProcedure"] == System.DBNull.Value ? null : (object)this.AddInProcedure;
				case "DefaultDontClaim": return this.Row["DefaultDontClaim"] == System.DBNull.Value ? null : (object)this.DefaultDontClaim;
				case "HistoryGroupUid": return this.HistoryGroupUid;
				case "SortToBottom": return this.Row["SortToBottom"] == System.DBNull.Value ? null : (object)this.SortToBottom;
				case "RVU": return this.Row["RVU"] == System.DBNull.Value ? null : (object)this.RVU;
				case "RVUScheduleUid": return this.RVUScheduleUid;
				// Names not mapped here are delegated to the base implementation.
				default: return base.GetProperty( propName );
			}
		}

		/// <summary>
		/// Writes a column by name, converting value with Convert.ChangeType to the column's CLR
		/// type before calling the typed setter, so that setter's SetRowValue flag still applies.
		/// Null clears non-Guid columns to DBNull under the write lock and becomes Guid.Empty for
		/// Guid columns.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// For Guid columns, value must already be a Guid, or null, which becomes
				// Guid.Empty. Guid does not implement IConvertible, so Convert.ChangeType throws
				// InvalidCastException for other inputs, e.g. a Guid in string form.
				case "ViewFindProcedureUid": this.ViewFindProcedureUid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "ProcedureUid": this.ProcedureUid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				// The null branch writes DBNull directly inside the write lock and skips the
				// ExternalID setter; any other value is converted to a string, e.g. an int 42
				// becomes "42".
				case "ExternalID": if( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["ExternalID"] = System.DBNull.Value; }); else this.ExternalID = (string)Convert.ChangeType(value, typeof(string)); break;
				case "Inactive": if( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["Inactive"] = System.DBNull.Value; }); else this.Inactive = (bool)Convert.ChangeType(value, typeof(bool)); break;
				case "Code": if( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["Code"] = System.DBNull.Value; }); else this.Code = (string)Convert.ChangeType(value, typeof(string)); break;
				case "ProcedureCodeTypeUid": this.ProcedureCodeTypeUid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "ProcedureCodeTypeName": if( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["ProcedureCodeTypeName"] = System.DBNull.Value; }); else this.ProcedureCodeTypeName = (string)Convert.ChangeType(value, typeof(string)); break;
				case "ShortDescription": if( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["ShortDescription"] = System.DBNull.Value; }); else this.ShortDescription = (string)Convert.ChangeType(value, typeof(string)); break;
				case "LongDescription": if( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["LongDescription"] = System.DBNull.Value; }); else this.LongDescription = (string)Convert.ChangeType(value, typeof(string)); break;
				case "IDDescription": if( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["IDDescription"] = System.DBNull.Value; }); else this.IDDescription = (string)Convert.ChangeType(value, typeof(string)); break;
				case "Notes": if( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["Notes"] = System.DBNull.Value; }); else this.Notes = (string)Convert.ChangeType(value, typeof(string)); break;
				case "IsEM": if( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["IsEM"] = System.DBNull.Value; }); else this.IsEM = (bool)Convert.ChangeType(value, typeof(bool)); break;
				case "ProcedureGroupUid": this.ProcedureGroupUid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "LaboratoryUids": if( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["LaboratoryUids"] = System.DBNull.Value; }); else this.LaboratoryUids = (string)Convert.ChangeType(value, typeof(string)); break;
				// Convert.ChangeType narrows or parses as needed. A long 7 or the string "7"
				// becomes 7. A value outside the int range throws OverflowException, and a
				// non-numeric string throws FormatException.
				case "Unit": if( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["Unit"] = System.DBNull.Value; }); else this.Unit = (int)Convert.ChangeType(value, typeof(int)); break;
				case "ProcedureModifier1Uid": this.ProcedureModifier1Uid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "ProcedureModifier2Uid": this.ProcedureModifier2Uid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "ProcedureModifier3Uid": this.ProcedureModifier3Uid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "ProcedureModifier4Uid": this.ProcedureModifier4Uid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "GenerateObservationOrder": if( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["GenerateObservationOrder"] = System.DBNull.Value; }); else this.GenerateObservationOrder = (bool)Convert.ChangeType(value, typeof(bool)); break;
				case "FDB_MEDID": if( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["FDB_MEDID"] = System.DBNull.Value; }); else this.FDB_MEDID = (int)Convert.ChangeType(value, typeof(int)); break;
				case "RevenueCode": if( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["RevenueCode"] = System.DBNull.Value; }); else this.RevenueCode = (string)Convert.ChangeType(value, typeof(string)); break;
				// E.g. 40000 does not fit a short, so Convert.ChangeType throws OverflowException
				// before the setter runs and the row is left unchanged.
				case "AddInProcedure": if( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["AddInProcedure"] = System.DBNull.Value; }); else this.AddInProcedure = (short)Convert.ChangeType(value, typeof(short)); break;
				// Boolean conversion treats any nonzero number as true and parses "True" or
				// "False" without regard to case; any other string throws FormatException.
				case "DefaultDontClaim": if( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["DefaultDontClaim"] = System.DBNull.Value; }); else this.DefaultDontClaim = (bool)Convert.ChangeType(value, typeof(bool)); break;
				case "HistoryGroupUid": this.HistoryGroupUid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "SortToBottom": if( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["SortToBottom"] = System.DBNull.Value; }); else this.SortToBottom = (bool)Convert.ChangeType(value, typeof(bool)); break;
				// Decimal conversion accepts e.g. a double 12.5, or the string "12.5" parsed with
				// the current culture.
				case "RVU": if( value == null ) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate { return this.Row["RVU"] = System.DBNull.Value; }); else this.RVU = (decimal)Convert.ChangeType(value, typeof(decimal)); break;
				case "RVUScheduleUid": this.RVUScheduleUid = (System.Guid)Convert.ChangeType( value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				// Unknown names go to the base SetProperty.
				default: base.SetProperty( propName, value ); break;
			}
		}
	
		#endregion // Management methods
	}

}
