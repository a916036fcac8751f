/*
 * Maps one row of the DunningMessage table onto typed properties, and adds a relation wrapper and
 * a factory for loading and querying such rows. The entity reads and writes its DataRow columns
 * through GetRowValue and SetRowValue. Its DBNull checks and the defaults written at creation run
 * under the context's per-table read or write lock. GetProperty and SetProperty give access by
 * name, turning DBNull into null and back and converting incoming values with Convert.ChangeType.
 * The relation class and the factory wrap calls to their Neo base classes and return typed
 * IEntityObjectList<DunningMessage> results.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	
	/// <summary>
	/// EntityBase class for DunningMessage.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DunningMessageBase : EntityObject<DunningMessage>	{
		/// <summary>
		/// Only for a newly created row, fills the key with a fresh Guid and LastModifiedDate with
		/// the current UTC time. Either column is left alone if it already holds a value. Both
		/// writes happen inside one write-lock call for the table.
		/// </summary>
		public DunningMessageBase (DataRow aRow, ObjectContext aContext) : base ( aRow, aContext ) {
		if (IsCreated) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (Row["DunningMessageUid"]== System.DBNull.Value) {Row["DunningMessageUid"] = System.Guid.NewGuid();}if (Row["LastModifiedDate"]== System.DBNull.Value) {Row["LastModifiedDate"] = System.DateTime.UtcNow;} });} 	}
		
		public virtual System.Guid DunningMessageUid {
			get {	return GetRowValue<System.Guid>("DunningMessageUid",false);}
			set {	SetRowValue<System.Guid>("DunningMessageUid", value ,true);}
		}
		
		public virtual System.String PayPlanMessage {
			get {	return GetRowValue<System.String>("PayPlanMessage",false);}
			set {	SetRowValue<System.String>("PayPlanMessage", value ,false);}
		}
		
		public virtual System.String NoPayPlanMessage {
			get {	return GetRowValue<System.String>("NoPayPlanMessage",false);}
			set {	SetRowValue<System.String>("NoPayPlanMessage", value ,false);}
		}
		
		public virtual System.Int16 MessageLevel {
			get {	return GetRowValue<System.Int16>("MessageLevel",true);}
			set {	SetRowValue<System.Int16>("MessageLevel", value ,true);}
		}
		
		public virtual System.Int32 MinimumUseAgeDays {
			get {	return GetRowValue<System.Int32>("MinimumUseAgeDays",true);}
			set {	SetRowValue<System.Int32>("MinimumUseAgeDays", value ,true);}
		}
		
		/// <summary>
		/// The column holds UTC: the setter converts to universal time and the getter converts back
		/// to local time. At UTC+2, setting 10:00 local stores 08:00 and reads back as 10:00.
		/// DateTime.MinValue passes through both ways unchanged, so the unset value is not shifted
		/// by the offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				System.DateTime dtValue = GetRowValue<System.DateTime>("LastModifiedDate",true);
				return dtValue == DateTime.MinValue ? dtValue : dtValue.ToLocalTime();
			}
			set {
				System.DateTime dtValue = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate",dtValue == DateTime.MinValue ? dtValue : dtValue.ToUniversalTime(),true);
			}
		}
		
		public virtual System.Guid LastModifiedByUid {
			get {	return GetRowValue<System.Guid>("LastModifiedByUid",false);}
			set {	SetRowValue<System.Guid>("LastModifiedByUid", value ,false);}
		}
		
		/// <summary>
		/// Reports whether the named column is DBNull, reading under the table's read lock. Any
		/// name not listed, a misspelled one included, yields false rather than an error.
		/// </summary>
		public override bool IsDBNullValue(string propName) { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { switch(propName) {  case "DunningMessageUid" : 	return Row["DunningMessageUid"]== System.DBNull.Value;				case "PayPlanMessage" : 	return Row["PayPlanMessage"]== System.DBNull.Value;				case "NoPayPlanMessage" : 	return Row["NoPayPlanMessage"]== System.DBNull.Value;				case "MessageLevel" : 	return Row["MessageLevel"]== System.DBNull.Value;				case "MinimumUseAgeDays" : 	return Row["MinimumUseAgeDays"]== System.DBNull.Value;				case "LastModifiedDate" : 	return Row["LastModifiedDate"]== System.DBNull.Value;				case "LastModifiedByUid" : 	return Row["LastModifiedByUid"]== System.DBNull.Value;				default : return false;			} }); }

		/// <summary>
		/// True only when the key, MessageLevel and MinimumUseAgeDays all hold values. The two
		/// message texts and the audit columns may stay DBNull.
		/// </summary>
		public override bool IsComplete { get {
				
			return Row["DunningMessageUid"]!=System.DBNull.Value && Row["MessageLevel"]!=System.DBNull.Value && Row["MinimumUseAgeDays"]!=System.DBNull.Value ;}}
		
		/// <summary>
		/// Columns that can be DBNull come back as null instead of going through the typed getter.
		/// The two Guid properties are returned from their getters without that check, and unknown
		/// names are passed to the base class.
		/// </summary>
		public override object GetProperty(string propName) {
			switch(propName) { 
				case "DunningMessageUid" : 	return DunningMessageUid;				case "PayPlanMessage" : if(Row["PayPlanMessage"]==System.DBNull.Value) return null; return PayPlanMessage;				case "NoPayPlanMessage" : if(Row["NoPayPlanMessage"]==System.DBNull.Value) return null; return NoPayPlanMessage;				case "MessageLevel" : if(Row["MessageLevel"]==System.DBNull.Value) return null; return MessageLevel;				case "MinimumUseAgeDays" : if(Row["MinimumUseAgeDays"]==System.DBNull.Value) return null; return MinimumUseAgeDays;				case "LastModifiedDate" : if(Row["LastModifiedDate"]==System.DBNull.Value) return null; return LastModifiedDate;				case "LastModifiedByUid" : 	return LastModifiedByUid;				default : return base.GetProperty(propName);			}
		}
		
		/// <summary>
		/// For most columns, a null value clears the column to DBNull under the write lock without
		/// calling the typed setter. For the two Guid properties, null becomes Guid.Empty instead.
		/// Other values go through Convert.ChangeType, so the string "5" becomes the Int16 5 for
		/// MessageLevel, while 40000 throws an OverflowException.
		/// </summary>
		public override void SetProperty(string propName, object value) {
			switch(propName) { 
				case "DunningMessageUid" : 
       					DunningMessageUid = (System.Guid)System.Convert.ChangeType(value == null? System.Guid.Empty:value, typeof(System.Guid));
       					break;				case "PayPlanMessage" : 
       					if(value==null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["PayPlanMessage"]=System.DBNull.Value;});
						else
       						PayPlanMessage = (System.String)System.Convert.ChangeType(value, typeof(System.String));
       					break;				case "NoPayPlanMessage" : 
       					if(value==null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["NoPayPlanMessage"]=System.DBNull.Value;});
						else
       						NoPayPlanMessage = (System.String)System.Convert.ChangeType(value, typeof(System.String));
       					break;				case "MessageLevel" : 
       					if(value==null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["MessageLevel"]=System.DBNull.Value;});
						else
       						MessageLevel = (System.Int16)System.Convert.ChangeType(value, typeof(System.Int16));
       					break;				case "MinimumUseAgeDays" : 
       					if(value==null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["MinimumUseAgeDays"]=System.DBNull.Value;});
						else
       						MinimumUseAgeDays = (System.Int32)System.Convert.ChangeType(value, typeof(System.Int32));
       					// A non-null date goes through the LastModifiedDate setter and so is
       					// stored in UTC. A null one is written as DBNull directly.
       					break;				case "LastModifiedDate" : 
       					if(value==null)
							Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {return Row["LastModifiedDate"]=System.DBNull.Value;});
						else
       						LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
       					break;				case "LastModifiedByUid" : 
       					LastModifiedByUid = (System.Guid)System.Convert.ChangeType(value == null? System.Guid.Empty:value, typeof(System.Guid));
       					break;				default : base.SetProperty(propName,value); 
					break;			}
		}
			
		
		
	}	 	

	/// <summary>
	/// Relationship class for Database object &quot;CYVIRIX.dbo.DunningMessage&quot;
	/// </summary>

	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DunningMessageRelation : ObjectRelationBase<DunningMessage>
	{
		/// <summary>
		/// Wraps the DunningMessage rows related to one entity. The second constructor also passes
		/// the update and delete rules for the relation.
		/// </summary>
		public DunningMessageRelation(IEntityObject eo, string aRelation) : base(eo, aRelation){}
		public DunningMessageRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		/// <summary>
		/// Each list method asks the entity map factory for an empty typed list and fills it
		/// through a base copy helper. The caller gets a separate list that is either read-only or
		/// sorted by one property, several properties or a comparer.
		/// </summary>
		public IEntityObjectList<DunningMessage> GetReadOnlyList() {
			IEntityObjectList<DunningMessage> eList = ObjectContext.EntityMapFactory.CreateEntityList<DunningMessage>();
			CopyToListAndMakeReadOnly(eList);
			return eList;
		}
		public IEntityObjectList<DunningMessage> GetSortedList(string propName, SortDirection dir) {
			IEntityObjectList<DunningMessage> eList = ObjectContext.EntityMapFactory.CreateEntityList<DunningMessage>();
			CopyToListAndSort(eList, propName, dir);
			return eList;
		}
		public IEntityObjectList<DunningMessage> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<DunningMessage> eList = ObjectContext.EntityMapFactory.CreateEntityList<DunningMessage>();
			CopyToListAndSort(eList, propertyNames, dir);
			return eList;
		}
		public IEntityObjectList<DunningMessage> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<DunningMessage> eList = ObjectContext.EntityMapFactory.CreateEntityList<DunningMessage>();
			CopyToListAndSort(eList, comparer);
			return eList;
		}
		/// <summary>
		/// Casts the untyped base query result to the typed list.
		/// </summary>
		public IEntityObjectList<DunningMessage> Find(string qualifierFormat, params object[] parameters) {
			return (IEntityObjectList<DunningMessage>) base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Factory class for Database object &quot;CYVIRIX.dbo.DunningMessage&quot;
	/// </summary>

	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class DunningMessageFactory : ObjectFactoryTable<DunningMessage>
	{
		public DunningMessageFactory(ObjectContext context) : base(context) {}
		/// <summary>
		/// The single Guid key is wrapped in an object array, the form the base factory methods
		/// take keys in.
		/// </summary>
		public DunningMessage CreateObject(System.Guid pkvalue) {
				return base.CreateObject(new object[]{pkvalue});
		}
		/// <summary>
		/// Calls ReloadObject with the key wrapped the same way.
		/// </summary>
		public DunningMessage ReplaceObject(System.Guid arg0) {
				return base.ReloadObject(new object[]{ arg0});
		}
		public DunningMessage FindObject(System.Guid arg0 )  {
			return base.FindObject(new object[]{ arg0});
		}
		public IEntityObjectList<DunningMessage> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier from the format string and its parameters before querying.
		/// FindWithLimit does the same, and also passes limit to cap the number of results.
		/// </summary>
		public IEntityObjectList<DunningMessage> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure and casts the result.
		/// ReplaceEntityList passes the same arguments to the context's ReplaceEntityList instead.
		/// </summary>
		public IEntityObjectList<DunningMessage> FetchEntityList(string sSPName,params object[] args) {
			return (IEntityObjectList<DunningMessage>) FindStoredProcedure(sSPName, args);
		}
		public IEntityObjectList<DunningMessage> FindAllObjects() {
			return (IEntityObjectList<DunningMessage>) base.FindAllObjects();
		}
		public IEntityObjectList<DunningMessage> ReplaceEntityList(string sSPName, params object[] args) {
			return (IEntityObjectList<DunningMessage>) Context.ReplaceEntityList(sSPName, args);
		}
		public IEntityObjectList<DunningMessage> FindWithLimit(int limit,string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<DunningMessage>) base.FindWithLimit(limit, q);
		}
	}

}
