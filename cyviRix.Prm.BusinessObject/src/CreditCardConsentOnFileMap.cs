/*
 * Wraps one DataRow of the consent-on-file table as a typed entity, with a relation wrapper and a
 * factory that produce and query such entities. The base class fills defaults for new rows and
 * exposes each column as a typed property. Its name-based GetProperty and SetProperty map DBNull
 * to and from null. Null checks and direct row writes take the context's EntityObjectLock keyed by
 * the table name: the read lock to test the row and the write lock to change it. The factory turns
 * a single Guid key into the key array the base factory expects, and the relation class copies
 * related entities into new typed lists.
 */
using System;
using System.Collections;
using System.Data;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Collections.Generic;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CreditCardConsentOnFileBase : EntityObject<CreditCardConsentOnFile> {
		/// <summary>
		/// Runs only for a newly created row and fills each unset column inside one write lock: a
		/// fresh Guid key, consent type "ANNUAL", enabled set to true and the current UTC time.
		/// Columns that already hold a value, such as a key the caller supplied, stay untouched.
		/// </summary>
		public CreditCardConsentOnFileBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
			if(IsCreated) {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> {
					if(Row["ConsentOnFileUid"] == DBNull.Value) Row["ConsentOnFileUid"] = Guid.NewGuid();
					if(Row["ConsentType"] == DBNull.Value) Row["ConsentType"] = "ANNUAL";
					if(Row["IsEnabled"] == DBNull.Value) Row["IsEnabled"] = true;
					if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
		}

		public virtual System.Guid ConsentOnFileUid {
			get {
				return GetRowValue<System.Guid>("ConsentOnFileUid", false);
			}
			set {
				SetRowValue<System.Guid>("ConsentOnFileUid", value, true);
			}
		}

		public virtual System.Guid AccountResponsiblePartyUid {
			get {
				return GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);
			}
			set {
				SetRowValue<System.Guid>("AccountResponsiblePartyUid", value, true);
			}
		}

		public virtual string ExternalID {
			get {
				return GetRowValue<string>("ExternalID", false);
			}
			set {
				SetRowValue<string>("ExternalID", value, false);
			}
		}

		public virtual Int32 ConsentID {
			get {
				return GetRowValue<Int32>("ConsentID", true);
			}
			set {
				SetRowValue<Int32>("ConsentID", value, true);
			}
		}

		public virtual string ConsentType {
			get {
				return GetRowValue<string>("ConsentType", true);
			}
			set {
				SetRowValue<string>("ConsentType", value, true);
			}
		}

		public virtual string CardNoLastDigits {
			get {
				return GetRowValue<string>("CardNoLastDigits", false);
			}
			set {
				SetRowValue<string>("CardNoLastDigits", value, false);
			}
		}

		public virtual string CardTypeName {
			get {
				return GetRowValue<string>("CardTypeName", false);
			}
			set {
				SetRowValue<string>("CardTypeName", value, false);
			}
		}

		public virtual bool IsEnabled {
			get {
				return GetRowValue<bool>("IsEnabled", true);
			}
			set {
				SetRowValue<bool>("IsEnabled", value, true);
			}
		}

		/// <summary>
		/// The date is stored in UTC and returned in local time, and DateTime.MinValue passes
		/// through unconverted in both directions. For example, on a machine at UTC+2, setting
		/// 10:00 local stores 08:00, and reading it back gives 10:00.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (dt == System.DateTime.MinValue) ? dt : dt.ToLocalTime();
			}
			set {
				// Convert.ChangeType from DateTime to DateTime returns the same value; the
				// conversion to UTC happens on the next line.
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime> ("LastModifiedDate", (dt == System.DateTime.MinValue) ? dt : dt.ToUniversalTime(), true);
			}
		}

		public virtual System.Guid LastModifiedByUid {
			get {
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set {
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}

		/// <summary>
		/// Reads under the table's read lock; an unknown name returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, ()=> {
				switch(propName) {
					case "ConsentOnFileUid": return Row["ConsentOnFileUid"] == DBNull.Value;
					case "AccountResponsiblePartyUid": return Row["AccountResponsiblePartyUid"] == DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == DBNull.Value;
					case "ConsentID": return Row["ConsentID"] == DBNull.Value;
					case "ConsentType": return Row["ConsentType"] == DBNull.Value;
					case "CardNoLastDigits": return Row["CardNoLastDigits"] == DBNull.Value;
					case "CardTypeName": return Row["CardTypeName"] == DBNull.Value;
					case "IsEnabled": return Row["IsEnabled"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					default: return false;
				}
			});
		}

		/// <summary>
		/// Only the key, AccountResponsiblePartyUid, ConsentID, ConsentType and IsEnabled count
		/// here; ExternalID, the card fields and the modification fields may stay DBNull.
		/// </summary>
		public override bool IsComplete {
			get {
				return Row["ConsentOnFileUid"] != DBNull.Value 
					&& Row["AccountResponsiblePartyUid"] != DBNull.Value 
					&& Row["ConsentID"] != DBNull.Value 
					&& Row["ConsentType"] != DBNull.Value 
					&& Row["IsEnabled"] != DBNull.Value 
					;
			}
		}

		/// <summary>
		/// Nullable columns return null when the row holds DBNull, and value types are cast to
		/// object so that null and the value share one result type. ConsentOnFileUid,
		/// AccountResponsiblePartyUid and LastModifiedByUid skip that check and go straight to
		/// their typed getters. Unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch(propName) {
				case "ConsentOnFileUid": return this.ConsentOnFileUid;
				case "AccountResponsiblePartyUid": return this.AccountResponsiblePartyUid;
				case "ExternalID": return Row["ExternalID"] == DBNull.Value ? null : this.ExternalID;
				case "ConsentID": return Row["ConsentID"] == DBNull.Value ? null : (object)this.ConsentID;
				case "ConsentType": return Row["ConsentType"] == DBNull.Value ? null : this.ConsentType;
				case "CardNoLastDigits": return Row["CardNoLastDigits"] == DBNull.Value ? null : this.CardNoLastDigits;
				case "CardTypeName": return Row["CardTypeName"] == DBNull.Value ? null : this.CardTypeName;
				case "IsEnabled": return Row["IsEnabled"] == DBNull.Value ? null : (object)this.IsEnabled;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)this.LastModifiedDate;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				default: return base.GetProperty(propName); 
			}
		}

		/// <summary>
		/// For the three Guid columns, a null value becomes Guid.Empty and goes through the typed
		/// setter, so these columns never receive DBNull from here. For the other columns, null
		/// writes DBNull straight to the row under the write lock and bypasses the setter. Any
		/// other value is converted with Convert.ChangeType; for example, the string "42" for
		/// ConsentID becomes 42, and a value that cannot be converted throws.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch(propName) {
				case "ConsentOnFileUid": this.ConsentOnFileUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "AccountResponsiblePartyUid": this.AccountResponsiblePartyUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "ExternalID": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["ExternalID"]= DBNull.Value); else this.ExternalID = (String)Convert.ChangeType(value, typeof(String)); break;
				case "ConsentID": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["ConsentID"]= DBNull.Value); else this.ConsentID = (Int32)Convert.ChangeType(value, typeof(Int32)); break;
				case "ConsentType": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["ConsentType"]= DBNull.Value); else this.ConsentType = (String)Convert.ChangeType(value, typeof(String)); break;
				case "CardNoLastDigits": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["CardNoLastDigits"]= DBNull.Value); else this.CardNoLastDigits = (String)Convert.ChangeType(value, typeof(String)); break;
				case "CardTypeName": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["CardTypeName"]= DBNull.Value); else this.CardTypeName = (String)Convert.ChangeType(value, typeof(String)); break;
				case "IsEnabled": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["IsEnabled"]= DBNull.Value); else this.IsEnabled = (Boolean)Convert.ChangeType(value, typeof(Boolean)); break;
				// A non-null date goes through the LastModifiedDate setter and is converted to UTC
				// there, while null bypasses that conversion.
				case "LastModifiedDate": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["LastModifiedDate"]= DBNull.Value); else this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); break;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CreditCardConsentOnFileRelation : ObjectRelationBase<CreditCardConsentOnFile> {
		/// <summary>
		/// Both constructors pass straight to the base class; the second also sets the update and
		/// delete rules for this relation.
		/// </summary>
		public CreditCardConsentOnFileRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		public CreditCardConsentOnFileRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Each call creates a new list from the entity map factory and fills it, so later changes
		/// to the relation do not show up in a list already returned.
		/// </summary>
		public IEntityObjectList<CreditCardConsentOnFile> GetReadOnlyList() {
			IEntityObjectList<CreditCardConsentOnFile> aCollection = ObjectContext.EntityMapFactory.CreateEntityList<CreditCardConsentOnFile>();
			CopyToListAndMakeReadOnly(aCollection);
			return aCollection;
		}

		/// <summary>
		/// Sorts a new copy by one property in the given direction; the overloads below sort by
		/// several properties or by a custom comparer.
		/// </summary>
		public IEntityObjectList<CreditCardConsentOnFile> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<CreditCardConsentOnFile> aCollection = ObjectContext.EntityMapFactory.CreateEntityList<CreditCardConsentOnFile>();
			CopyToListAndSort(aCollection, propName, dir);
			return aCollection;
		}

		public IEntityObjectList<CreditCardConsentOnFile> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<CreditCardConsentOnFile> aCollection = ObjectContext.EntityMapFactory.CreateEntityList<CreditCardConsentOnFile>();
			CopyToListAndSort(aCollection, propertyNames, dir);
			return aCollection;
		}

		public IEntityObjectList<CreditCardConsentOnFile> GetSortedList(IComparer comparer) {
			IEntityObjectList<CreditCardConsentOnFile> aCollection = ObjectContext.EntityMapFactory.CreateEntityList<CreditCardConsentOnFile>();
			CopyToListAndSort(aCollection, comparer);
			return aCollection;
		}

		/// <summary>
		/// Hides the base Find so it returns the typed list, casting the base result to a list of
		/// this entity type.
		/// </summary>
		public new IEntityObjectList<CreditCardConsentOnFile> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<CreditCardConsentOnFile>)base.Find(qualifierFormat, parameters);
		}
	}

	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class CreditCardConsentOnFileFactory : ObjectFactoryTable<CreditCardConsentOnFile> {
		public CreditCardConsentOnFileFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Wraps the Guid key in a one-element array, matching the single-column primary key.
		/// </summary>
		public CreditCardConsentOnFile CreateObject(System.Guid pkvalue) {
			return (CreditCardConsentOnFile)CreateObject( new object[]{pkvalue});
		}

		/// <summary>
		/// Calls the base ReloadObject with the key wrapped in a one-element array and casts the
		/// result.
		/// </summary>
		public new CreditCardConsentOnFile ReplaceObject(System.Guid arg0) {
			return (CreditCardConsentOnFile) base.ReloadObject(new object[]{arg0});
		}

		public new CreditCardConsentOnFile FindObject(System.Guid arg0) {
			return (CreditCardConsentOnFile) base.FindObject(new object[]{arg0});
		}

		public new IEntityObjectList<CreditCardConsentOnFile> Find(Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and parameters, then queries through the base
		/// Find.
		/// </summary>
		public new IEntityObjectList<CreditCardConsentOnFile> Find(string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<CreditCardConsentOnFile>) base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the resulting list.
		/// </summary>
		public IEntityObjectList<CreditCardConsentOnFile> FetchEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<CreditCardConsentOnFile>) FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<CreditCardConsentOnFile> FindAllObjects() {
			return (IEntityObjectList<CreditCardConsentOnFile>) base.FindAllObjects();
		}

		/// <summary>
		/// Calls the context's ReplaceEntityList instead of a factory method and casts its result
		/// to the typed list.
		/// </summary>
		public IEntityObjectList<CreditCardConsentOnFile> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<CreditCardConsentOnFile>) Context.ReplaceEntityList(sSPName, args);
		}		

		/// <summary>
		/// Formats the qualifier the same way as Find, then passes it with limit to the base
		/// FindWithLimit.
		/// </summary>
		public new IEntityObjectList<CreditCardConsentOnFile> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<CreditCardConsentOnFile>) base.FindWithLimit(limit, q);
		}
	}
}
