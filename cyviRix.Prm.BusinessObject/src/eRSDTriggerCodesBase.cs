/*
 * Wraps one eRSDTriggerCodes data row in typed properties, and exposes a relation's related
 * objects as typed lists. eRSDTriggerCodesRelation builds each list it returns fresh from
 * ObjectContext.EntityMapFactory, then has the base fill it from the relation: read-only, or
 * sorted in one of three ways. eRSDTriggerCodesBase reads and writes its DataRow through
 * GetRowValue and SetRowValue. Its direct row accesses take a read or write lock keyed by the
 * entity map's table name. The *Null companion properties and the string-keyed GetProperty and
 * SetProperty translate between DBNull in the row and null for callers. DateAdded and
 * LastModifiedDate are stored in UTC and returned in local time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region Object Factory

	// No object factories

	#endregion

	#region Entity Relation

	[ExcludeFromCodeCoverage]
	public class eRSDTriggerCodesRelation : ObjectRelationBase<eRSDTriggerCodes>
	{
		/// <summary>
		/// Binds the relation to the owning entity object and relation name, using whatever update
		/// and delete rules the base applies by default.
		/// </summary>
		public eRSDTriggerCodesRelation (IEntityObject eo, String aRelation)
			: base (eo, aRelation)
		{
		}

		/// <summary>
		/// Same as the two-argument form, except that explicit update and delete rules are
		/// forwarded to the base.
		/// </summary>
		public eRSDTriggerCodesRelation (IEntityObject eo, String aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base (eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<eRSDTriggerCodes> GetReadOnlyList()
		{
			// Each call creates a new list from the EntityMapFactory and fills it, so the caller
			// never receives the relation's own collection.
			IEntityObjectList<eRSDTriggerCodes> eoList = ObjectContext.EntityMapFactory.CreateEntityList<eRSDTriggerCodes>();
			CopyToListAndMakeReadOnly(eoList);
			return eoList;
		}

		public IEntityObjectList<eRSDTriggerCodes> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<eRSDTriggerCodes> eoList = ObjectContext.EntityMapFactory.CreateEntityList<eRSDTriggerCodes>();
			// Sorts the copied list on one property in the given direction.
			CopyToListAndSort(eoList, propName, dir);
			return eoList;
		}
		public IEntityObjectList<eRSDTriggerCodes> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<eRSDTriggerCodes> eoList = ObjectContext.EntityMapFactory.CreateEntityList<eRSDTriggerCodes>();
			// Sorts on several properties, in the order the names are given.
			CopyToListAndSort(eoList, propertyNames, dir);
			return eoList;
		}
		public IEntityObjectList<eRSDTriggerCodes> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<eRSDTriggerCodes> eoList = ObjectContext.EntityMapFactory.CreateEntityList<eRSDTriggerCodes>();
			// Sorts with a caller-supplied comparer instead of property names.
			CopyToListAndSort(eoList, comparer);
			return eoList;
		}
		public IEntityObjectList<eRSDTriggerCodes> Find(String qualifierFormat, params Object[] parameters)
		{
			// The base Find result is cast with "as", so a result of another type comes back as
			// null.
			return base.Find(qualifierFormat, parameters) as IEntityObjectList<eRSDTriggerCodes>;
		}

	}

	#endregion

	#region Entity Map

	// No entity mapping

	#endregion

	#region Business Objects

	[ExcludeFromCodeCoverage]
	public class eRSDTriggerCodesBase : EntityObject<eRSDTriggerCodes>
	{
		/// <summary>
		/// Defaults are filled only for newly created rows, and only for columns still DBNull, so
		/// values already present are kept. Example: a new row with no values gets a fresh eRSDUid
		/// Guid, Inactive false, DateAdded and LastModifiedDate set to the current UTC time, and
		/// UserDefined 1. The work runs under the table-name write lock.
		/// </summary>
		public eRSDTriggerCodesBase (DataRow aRow, ObjectContext aContext) : base (aRow, aContext) {
			if(IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { 
					if (Row["eRSDUid"] == DBNull.Value)
					Row["eRSDUid"]=Guid.NewGuid();
				if (Row["Inactive"] == DBNull.Value)
					Row["Inactive"]=false;
				if (Row["DateAdded"] == DBNull.Value)
					Row["DateAdded"]=DateTime.UtcNow;
				if (Row["LastModifiedDate"] == DBNull.Value)
					Row["LastModifiedDate"]=DateTime.UtcNow;
				if (Row["UserDefined"] == DBNull.Value)
					Row["UserDefined"]=(int)1;
					
				});
		}

		public virtual System.Guid eRSDUid { 
			get { return this.GetRowValue<System.Guid>("eRSDUid",false); }
			set { this.SetRowValue<System.Guid>("eRSDUid", value,true); }
		}


		public virtual bool Inactive { 
			get { return this.GetRowValue<bool>("Inactive",false); }
			set { this.SetRowValue<bool>("Inactive", value,false); }
		}

		public virtual Boolean? InactiveNull { 
			// Reads under the read lock. A DBNull column returns null; otherwise the value comes
			// from the Inactive getter.
			get { return Context.EntityObjectLock.PerformUsingReadLock<Boolean?>(emap.TableName, () => { object v = Row["Inactive"]; if (v == DBNull.Value) return null; else return this.Inactive;}); }
			// A null value writes DBNull directly. A non-null value goes through the Inactive
			// setter, with all of it under the write lock.
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {if (value == null) Row["Inactive"]=DBNull.Value;
				else Inactive = value.Value;}); }
		}

		public virtual string RootID { 
			get { return this.GetRowValue<string>("RootID",false); }
			set { this.SetRowValue<string>("RootID", value,false); }
		}


		public virtual string Code { 
			get { return this.GetRowValue<string>("Code",false); }
			set { this.SetRowValue<string>("Code", value,false); }
		}


		public virtual string Display { 
			get { return this.GetRowValue<string>("Display",false); }
			set { this.SetRowValue<string>("Display", value,false); }
		}


		public virtual string CodeSystem { 
			get { return this.GetRowValue<string>("CodeSystem",false); }
			set { this.SetRowValue<string>("CodeSystem", value,false); }
		}


		public virtual System.DateTime DateAdded { 
			get {
				System.DateTime dt = this.GetRowValue<System.DateTime>("DateAdded",false);
				// Stored values are treated as UTC and shown in local time. DateTime.MinValue is
				// returned unchanged so it is not shifted out of range. Example: a stored 12:00
				// becomes 14:00 on a machine at UTC+2.
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set {
				DateTime dt = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				// Converts to UTC before storing, except for MinValue, which is stored as is. This
				// keeps the getter's round trip symmetric.
				this.SetRowValue<System.DateTime>("DateAdded", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()),false);
			}
		}

		public virtual System.DateTime? DateAddedNull { 
			// Same DBNull-to-null pattern as InactiveNull. Non-null reads pass through the
			// DateAdded getter, so they come back in local time.
			get { return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, () => { object v = Row["DateAdded"]; if (v == DBNull.Value) return null; else return this.DateAdded;}); }
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {if (value == null) Row["DateAdded"]=DBNull.Value;
				else DateAdded = value.Value;}); }
		}

		public virtual Neo.Core.NeoDate EffectiveDate { 
			get { return this.GetRowValue<Neo.Core.NeoDate>("EffectiveDate",false); }
			// The NeoDate's DateTime is stored with no UTC conversion, unlike DateAdded and
			// LastModifiedDate.
			set { this.SetRowValue<Neo.Core.NeoDate>("EffectiveDate", value.DateTime,false); }
		}


		public virtual Neo.Core.NeoDate ExpirationDate { 
			get { return this.GetRowValue<Neo.Core.NeoDate>("ExpirationDate",false); }
			set { this.SetRowValue<Neo.Core.NeoDate>("ExpirationDate", value.DateTime,false); }
		}


		public virtual System.Int16 VersionID { 
			get { return this.GetRowValue<System.Int16>("VersionID",false); }
			set { this.SetRowValue<System.Int16>("VersionID", value,false); }
		}

		public virtual System.Int16? VersionIDNull { 
			// A DBNull VersionID reads as null. Otherwise the Int16 value comes from the VersionID
			// getter, under the same read lock.
			get { return Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, () => { object v = Row["VersionID"]; if (v == DBNull.Value) return null; else return this.VersionID;}); }
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {if (value == null) Row["VersionID"]=DBNull.Value;
				else VersionID = value.Value;}); }
		}

		public virtual string Notes { 
			get { return this.GetRowValue<string>("Notes",false); }
			set { this.SetRowValue<string>("Notes", value,false); }
		}


		public virtual System.DateTime LastModifiedDate { 
			get {
				System.DateTime dt = this.GetRowValue<System.DateTime>("LastModifiedDate",false);
				return dt == DateTime.MinValue ? dt : dt.ToLocalTime();
			}
			set {
				DateTime dt = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				// Same UTC handling as DateAdded: MinValue is stored unchanged, and any other
				// value is converted to universal time.
				this.SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime()),false);
			}
		}

		public virtual System.DateTime? LastModifiedDateNull { 
			get { return Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, () => { object v = Row["LastModifiedDate"]; if (v == DBNull.Value) return null; else return this.LastModifiedDate;}); }
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {if (value == null) Row["LastModifiedDate"]=DBNull.Value;
				else LastModifiedDate = value.Value;}); }
		}

		public virtual System.Guid LastModifiedUid { 
			get { return this.GetRowValue<System.Guid>("LastModifiedUid",false); }
			set { this.SetRowValue<System.Guid>("LastModifiedUid", value,false); }
		}


		public virtual System.Int16 UserDefined { 
			get { return this.GetRowValue<System.Int16>("UserDefined",false); }
			set { this.SetRowValue<System.Int16>("UserDefined", value,false); }
		}

		public virtual System.Int16? UserDefinedNull { 
			// Same pattern as the other *Null properties. Setting null clears the column to DBNull
			// rather than storing 0.
			get { return Context.EntityObjectLock.PerformUsingReadLock<System.Int16?>(emap.TableName, () => { object v = Row["UserDefined"]; if (v == DBNull.Value) return null; else return this.UserDefined;}); }
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {if (value == null) Row["UserDefined"]=DBNull.Value;
				else UserDefined = value.Value;}); }
		}

		// returns true if the value is database null
		public override bool IsDBNullValue(string propName)
		{
			// Checks the raw row under the read lock. Unknown names return false rather than being
			// passed to the base.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { 
				switch(propName)
			{
						case "eRSDUid":
							return Row["eRSDUid"] == DBNull.Value;
						case "Inactive":
							return Row["Inactive"] == DBNull.Value;
						case "RootID":
							return Row["RootID"] == DBNull.Value;
						case "Code":
							return Row["Code"] == DBNull.Value;
						case "Display":
							return Row["Display"] == DBNull.Value;
						case "CodeSystem":
							return Row["CodeSystem"] == DBNull.Value;
						case "DateAdded":
							return Row["DateAdded"] == DBNull.Value;
						case "EffectiveDate":
							return Row["EffectiveDate"] == DBNull.Value;
						case "ExpirationDate":
							return Row["ExpirationDate"] == DBNull.Value;
						case "VersionID":
							return Row["VersionID"] == DBNull.Value;
						case "Notes":
							return Row["Notes"] == DBNull.Value;
						case "LastModifiedDate":
							return Row["LastModifiedDate"] == DBNull.Value;
						case "LastModifiedUid":
							return Row["LastModifiedUid"] == DBNull.Value;
						case "UserDefined":
							return Row["UserDefined"] == DBNull.Value;
			}
			return false;
		}); }

		public override bool IsComplete
		{
			// Only the key column is checked; every other column may still be DBNull.
			get { return (Row["eRSDUid"] != DBNull.Value); }
		}

		// retrieve a property by string value
		public override Object GetProperty(string propName)
		{
			// Columns that are DBNull return null instead of a default value. The exceptions are
			// eRSDUid and LastModifiedUid, which always go through their getters. Names not listed
			// here are handled by the base.
			switch(propName){
					case "eRSDUid":
						return eRSDUid;
					case "Inactive":
						if(Row["Inactive"] == DBNull.Value) return null;
						return Inactive;
					case "RootID":
						if(Row["RootID"] == DBNull.Value) return null;
						return RootID;
					case "Code":
						if(Row["Code"] == DBNull.Value) return null;
						return Code;
					case "Display":
						if(Row["Display"] == DBNull.Value) return null;
						return Display;
					case "CodeSystem":
						if(Row["CodeSystem"] == DBNull.Value) return null;
						return CodeSystem;
					case "DateAdded":
						if(Row["DateAdded"] == DBNull.Value) return null;
						return DateAdded;
					case "EffectiveDate":
						if(Row["EffectiveDate"] == DBNull.Value) return null;
						return EffectiveDate;
					case "ExpirationDate":
						if(Row["ExpirationDate"] == DBNull.Value) return null;
						return ExpirationDate;
					case "VersionID":
						if(Row["VersionID"] == DBNull.Value) return null;
						return VersionID;
					case "Notes":
						if(Row["Notes"] == DBNull.Value) return null;
						return Notes;
					case "LastModifiedDate":
						if(Row["LastModifiedDate"] == DBNull.Value) return null;
						return LastModifiedDate;
					case "LastModifiedUid":
						return LastModifiedUid;
					case "UserDefined":
						if(Row["UserDefined"] == DBNull.Value) return null;
						return UserDefined;
			}
			return base.GetProperty(propName);
		}

		// set a property by string value
		public override void SetProperty(string propName, Object value)
		{
			switch(propName){
				case "eRSDUid":
					// A null value becomes Guid.Empty rather than DBNull, so the key column is
					// never cleared through this path.
					eRSDUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "Inactive":
					// A null value writes DBNull under the write lock and returns immediately,
					// skipping the typed setter and its conversion.
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Inactive"] = DBNull.Value; }); return; }
					Inactive = (bool) Convert.ChangeType(value, typeof(bool));
					return;
				case "RootID":
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["RootID"] = DBNull.Value; }); return; }
					RootID = (string) Convert.ChangeType(value, typeof(string));
					return;
				case "Code":
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Code"] = DBNull.Value; }); return; }
					Code = (string) Convert.ChangeType(value, typeof(string));
					return;
				case "Display":
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Display"] = DBNull.Value; }); return; }
					Display = (string) Convert.ChangeType(value, typeof(string));
					return;
				case "CodeSystem":
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["CodeSystem"] = DBNull.Value; }); return; }
					CodeSystem = (string) Convert.ChangeType(value, typeof(string));
					return;
				case "DateAdded":
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["DateAdded"] = DBNull.Value; }); return; }
					// Goes through the DateAdded setter, so the value is converted to UTC before
					// it is stored.
					DateAdded = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					return;
				case "EffectiveDate":
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["EffectiveDate"] = DBNull.Value; }); return; }
					// NeoDate columns are built from the raw value with the NeoDate constructor
					// rather than Convert.ChangeType.
					EffectiveDate = new Neo.Core.NeoDate(value);
					return;
				case "ExpirationDate":
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["ExpirationDate"] = DBNull.Value; }); return; }
					ExpirationDate = new Neo.Core.NeoDate(value);
					return;
				case "VersionID":
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["VersionID"] = DBNull.Value; }); return; }
					// Convert.ChangeType to Int16 throws OverflowException for values out of
					// range, such as 40000.
					VersionID = (Int16) Convert.ChangeType(value, typeof(Int16));
					return;
				case "Notes":
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["Notes"] = DBNull.Value; }); return; }
					Notes = (string) Convert.ChangeType(value, typeof(string));
					return;
				case "LastModifiedDate":
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["LastModifiedDate"] = DBNull.Value; }); return; }
					LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					return;
				case "LastModifiedUid":
					// Like eRSDUid, a null value becomes Guid.Empty rather than DBNull.
					LastModifiedUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "UserDefined":
					if(value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["UserDefined"] = DBNull.Value; }); return; }
					UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16));
					return;
					
			}
			// Names not matched above are handed to the base SetProperty.
			base.SetProperty(propName, value);
		}
	}

	#endregion
}
