using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	///<summary>
	///BusinessObjectBase for the View/Table 'ViewVisitsWithoutSuperbill'
	///</summary>
	[ExcludeFromCodeCoverage]
	public class ViewVisitsWithoutSuperbillBase : EntityObject<ViewVisitsWithoutSuperbill>
	{
		/// <summary>
		///Creates a new instance of the <see cref="ViewVisitsWithoutSuperbill" /> class using the specified DataRow and ObjectContext.
		/// </summary>
		/// <param name="aRow">Row that holds the data to be used for this object.</param>
		/// <param name="aContext">The ObjectContext to use.</param>
		public ViewVisitsWithoutSuperbillBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			#region Relation Constructor
			// Registers the FinancialCenter relation at construction so the FinancialCenter
			// property and GetProperty("FinancialCenter") can resolve it through GetRelatedObject.
			AddRelation("FinancialCenter",base.EntityMap.GetRelationInfo("FinancialCenter"));
			#endregion
		}


		#region Attributes
		
		public virtual System.Guid VisitUid
		{
			get {
				return GetRowValue<System.Guid>("VisitUid",false);
			}
		}
		
		public virtual System.Guid PatientUid
		{
			get {
				return GetRowValue<System.Guid>("PatientUid",false);
			}
		}
		
		/// <summary>
		/// Passes true as the second GetRowValue argument, unlike the GUID properties; the same
		/// pattern marks the other columns checked by IsComplete except the keys.
		/// </summary>
		public virtual bool SuperbillRequired
		{
			get {
				return GetRowValue<System.Boolean>("SuperbillRequired",true);
			}
		}
		
		public virtual NeoDate VisitDate
		{
			get {
				return GetRowValue<NeoDate>("VisitDate",false);
			}
		}
		
		public virtual System.Guid RenderingProviderUid
		{
			get {
				return GetRowValue<System.Guid>("RenderingProviderUid",false);
			}
		}
		
		public virtual System.Guid BillingProviderUid
		{
			get {
				return GetRowValue<System.Guid>("BillingProviderUid",false);
			}
		}
		
		public virtual System.Guid ServiceSiteUid
		{
			get {
				return GetRowValue<System.Guid>("ServiceSiteUid",false);
			}
		}
		
		public virtual System.String PatientName
		{
			get {
				return GetRowValue<System.String>("PatientName",false);
			}
		}
		
		public virtual System.String RenderingProviderName
		{
			get {
				return GetRowValue<System.String>("RenderingProviderName",false);
			}
		}
		
		public virtual System.String BillingProviderName
		{
			get {
				return GetRowValue<System.String>("BillingProviderName",false);
			}
		}
		
		public virtual System.String ServiceSiteName
		{
			get {
				return GetRowValue<System.String>("ServiceSiteName",false);
			}
		}
		
		public virtual System.String VisitStatus
		{
			get {
				return GetRowValue<System.String>("VisitStatus",true);
			}
		}
		
		public virtual System.Boolean IsCompleted
		{
			get {
				return GetRowValue<System.Boolean>("IsCompleted",true);
			}
		}
		
		public virtual System.Guid FinancialCenterUid
		{
			get {
				return GetRowValue<System.Guid>("FinancialCenterUid",false);
			}
		}
		
		public virtual System.String FinancialCenterName
		{
			get {
				return GetRowValue<System.String>("FinancialCenterName",true);
			}
		}
		
		public virtual System.Guid VisitTypeUid
		{
			get {
				return GetRowValue<System.Guid>("VisitTypeUid",false);
			}
		}
		
		public virtual System.Guid LockUid
		{
			get {
				return GetRowValue<System.Guid>("LockUid",false);
			}
		}
		
		public virtual System.String LockedByUserName
		{
			get {
				return GetRowValue<System.String>("LockedByUserName",false);
			}
		}
		
		public virtual System.String LockedByHostName
		{
			get {
				return GetRowValue<System.String>("LockedByHostName",false);
			}
		}
		
		/// <summary>
		/// The stored value is treated as UTC and converted to local time; DateTime.MinValue is
		/// returned unchanged so a missing value does not shift by the time-zone offset.
		/// </summary>
		public virtual System.DateTime LockedDate
		{
			get {
				System.DateTime utcValue = GetRowValue<System.DateTime>("LockedDate",false);
				return (utcValue != DateTime.MinValue) ? utcValue.ToLocalTime() : utcValue;
			}
		}
		/// <summary>
		/// Returns null for a database null, otherwise the local-time LockedDate; the row is read
		/// under the table's read lock.
		/// </summary>
		public virtual System.Nullable<System.DateTime> LockedDateNull
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new System.Func<System.Nullable<System.DateTime>>(() => {
					var v = Row["LockedDate"];
					return v == DBNull.Value ? default(System.Nullable<System.DateTime>) : LockedDate;
				}));
			}
		}
		
		public virtual System.DateTime LockedDateStart
		{
			get {
				System.DateTime utcValue = GetRowValue<System.DateTime>("LockedDateStart",false);
				return (utcValue != DateTime.MinValue) ? utcValue.ToLocalTime() : utcValue;
			}
		}
		public virtual System.Nullable<System.DateTime> LockedDateStartNull
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new System.Func<System.Nullable<System.DateTime>>(() => {
					var v = Row["LockedDateStart"];
					return v == DBNull.Value ? default(System.Nullable<System.DateTime>) : LockedDateStart;
				}));
			}
		}
		#endregion
		#region RelatedProperties

		/// <summary>
		/// Reads the foreign key under the read lock and returns null when FinancialCenterUid is
		/// DBNull instead of asking for a related object with no key.
		/// </summary>
		public virtual FinancialCenter FinancialCenter
		{
			get {
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new System.Func<object>(() => Row["FinancialCenterUid"]));
				if (id != DBNull.Value)
					return (FinancialCenter)GetRelatedObject("FinancialCenter", id);
				else
					return null;
			}
			// Setting the relation writes the related object's FinancialCenterUid into this row's
			// FinancialCenterUid column.
			set {
				SetRelatedObject((IEntityObject)value, "FinancialCenterUid", "FinancialCenterUid");
			}
		}

		/// <summary>
		/// Unlike FinancialCenter, this looks in the same database first and loads from the network
		/// only if the object is not found there.
		/// </summary>
		public virtual FinancialCenter FinancialCenterPreferred
		{
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new System.Func<FinancialCenter>(() => {
				object id = Row["FinancialCenterUid"];
				return id != DBNull.Value ? Context.GetObjectFromTable<FinancialCenter>(id, ObjectContext.LoadRules.Preferred) : null;
				}));
			}
			set {
				SetRelatedObject((IEntityObject)value, "FinancialCenterUid", "FinancialCenterUid");
			}
		}
		#endregion
		#region Base Overrides
		
		/// <summary>
		/// Indicates whether the underlying column for the given property is DBNull
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>bool</returns>
		public override bool IsDBNullValue(string propName) {
			// Evaluated under the table's read lock; names not listed, including relation names,
			// report false rather than throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, new Func<System.Boolean>(() => {
				switch(propName) {
					case("VisitUid") : return Row["VisitUid"] == DBNull.Value;
					case("PatientUid") : return Row["PatientUid"] == DBNull.Value;
					case("SuperbillRequired") : return Row["SuperbillRequired"] == DBNull.Value;
					case("VisitDate") : return Row["VisitDate"] == DBNull.Value;
					case("RenderingProviderUid") : return Row["RenderingProviderUid"] == DBNull.Value;
					case("BillingProviderUid") : return Row["BillingProviderUid"] == DBNull.Value;
					case("ServiceSiteUid") : return Row["ServiceSiteUid"] == DBNull.Value;
					case("PatientName") : return Row["PatientName"] == DBNull.Value;
					case("RenderingProviderName") : return Row["RenderingProviderName"] == DBNull.Value;
					case("BillingProviderName") : return Row["BillingProviderName"] == DBNull.Value;
					case("ServiceSiteName") : return Row["ServiceSiteName"] == DBNull.Value;
					case("VisitStatus") : return Row["VisitStatus"] == DBNull.Value;
					case("IsCompleted") : return Row["IsCompleted"] == DBNull.Value;
					case("FinancialCenterUid") : return Row["FinancialCenterUid"] == DBNull.Value;
					case("FinancialCenterName") : return Row["FinancialCenterName"] == DBNull.Value;
					case("VisitTypeUid") : return Row["VisitTypeUid"] == DBNull.Value;
					case("LockUid") : return Row["LockUid"] == DBNull.Value;
					case("LockedByUserName") : return Row["LockedByUserName"] == DBNull.Value;
					case("LockedByHostName") : return Row["LockedByHostName"] == DBNull.Value;
					case("LockedDate") : return Row["LockedDate"] == DBNull.Value;
					case("LockedDateStart") : return Row["LockedDateStart"] == DBNull.Value;
				}
				return false;
            }));
		}
		
		/// <summary>
		/// Indicates whether the object is complete (i.e. all required properties are not null)
		/// </summary>
		public override bool IsComplete {
			get {
				// Lists only the required columns; names, lock fields, provider UIDs and
				// VisitTypeUid may be null on a complete object.
				return ((Row["VisitUid"] != DBNull.Value)
					 && (Row["PatientUid"] != DBNull.Value)
					 && (Row["SuperbillRequired"] != DBNull.Value)
					 && (Row["VisitDate"] != DBNull.Value)
					 && (Row["BillingProviderUid"] != DBNull.Value)
					 && (Row["VisitStatus"] != DBNull.Value)
					 && (Row["IsCompleted"] != DBNull.Value)
					 && (Row["FinancialCenterUid"] != DBNull.Value)
					 && (Row["FinancialCenterName"] != DBNull.Value)
					);
			}
		}
		/// <summary>
		/// Gets the value of the given property.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		public override object GetProperty(string propName) {
			// Nullable columns return null or an empty Nullable when DBNull, so callers can tell a
			// missing value from a default; the GUID columns return the typed value directly.
			switch(propName) {
				case("VisitUid") : return this.VisitUid;
				case("PatientUid") : return this.PatientUid;
				case("SuperbillRequired") : return (Row["SuperbillRequired"] == DBNull.Value) ? new Nullable<System.Boolean>() : this.SuperbillRequired;
				case("VisitDate") : return (Row["VisitDate"] == DBNull.Value) ? new Nullable<NeoDate>() : this.VisitDate;
				case("RenderingProviderUid") : return this.RenderingProviderUid;
				case("BillingProviderUid") : return this.BillingProviderUid;
				case("ServiceSiteUid") : return this.ServiceSiteUid;
				case("PatientName") : return (Row["PatientName"] == DBNull.Value) ? null : this.PatientName;
				case("RenderingProviderName") : return (Row["RenderingProviderName"] == DBNull.Value) ? null : this.RenderingProviderName;
				case("BillingProviderName") : return (Row["BillingProviderName"] == DBNull.Value) ? null : this.BillingProviderName;
				case("ServiceSiteName") : return (Row["ServiceSiteName"] == DBNull.Value) ? null : this.ServiceSiteName;
				case("VisitStatus") : return (Row["VisitStatus"] == DBNull.Value) ? null : this.VisitStatus;
				case("IsCompleted") : return (Row["IsCompleted"] == DBNull.Value) ? new Nullable<System.Boolean>() : this.IsCompleted;
				case("FinancialCenterUid") : return this.FinancialCenterUid;
				case("FinancialCenterName") : return (Row["FinancialCenterName"] == DBNull.Value) ? null : this.FinancialCenterName;
				case("VisitTypeUid") : return this.VisitTypeUid;
				case("LockUid") : return this.LockUid;
				case("LockedByUserName") : return (Row["LockedByUserName"] == DBNull.Value) ? null : this.LockedByUserName;
				case("LockedByHostName") : return (Row["LockedByHostName"] == DBNull.Value) ? null : this.LockedByHostName;
				case("LockedDate") : return (Row["LockedDate"] == DBNull.Value) ? new Nullable<System.DateTime>() : this.LockedDate;
				case("LockedDateStart") : return (Row["LockedDateStart"] == DBNull.Value) ? new Nullable<System.DateTime>() : this.LockedDateStart;
				//Relations
				case("FinancialCenter") : return FinancialCenter;
				default: return base.GetProperty(propName);
			}
		}
		#endregion
	}

	#region ViewVisitsWithoutSuperbillRelation
    ///<summary>
    ///Represents a relation between two BusinessObjects.
    ///</summary>
	[ExcludeFromCodeCoverage]
	public class ViewVisitsWithoutSuperbillRelation : ObjectRelationBase<ViewVisitsWithoutSuperbill>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="ViewVisitsWithoutSuperbillRelation" /> class.
		/// </summary>
		/// <param name="eo">The eo.</param>
		/// <param name="aRelation">A relation.</param>
		public ViewVisitsWithoutSuperbillRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// Initializes a new instance of the <see cref="ViewVisitsWithoutSuperbillRelation" /> class.
		/// </summary>
		/// <param name="eo">The eo.</param>
		/// <param name="aRelation">A relation.</param>
		/// <param name="updateRule">The update rule.</param>
		/// <param name="deleteRule">The delete rule.</param>
		public ViewVisitsWithoutSuperbillRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// Returns a collection of rows which can be converted to BusinessObjects via ViewVisitsWithoutSuperbillFactory.
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<ViewVisitsWithoutSuperbill> GetReadOnlyList()
		{
			// The list is filled from the relation and then made read-only, so callers cannot add
			// or remove rows through it.
			var objectList = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitsWithoutSuperbill>();
			CopyToListAndMakeReadOnly(objectList);
			return objectList;
		}
		#region GetSortedList Methods
		
		/// <summary>
		/// Returns a sorted collection of rows which can be converted to BusinessObjects via ViewVisitsWithoutSuperbillFactory.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <param name="dir">The dir.</param>
		/// <returns></returns>
		public IEntityObjectList<ViewVisitsWithoutSuperbill> GetSortedList(string propName, SortDirection dir)
		{
			var objectList = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitsWithoutSuperbill>();
			CopyToListAndSort(objectList, propName, dir);
			return objectList;
		}
		/// <summary>
		/// Returns a sorted collection of rows which can be converted to BusinessObjects via ViewVisitsWithoutSuperbillFactory.
		/// </summary>
		/// <param name="propertyNames">The property names.</param>
		/// <param name="dir">The dir.</param>
		/// <returns></returns>
		public IEntityObjectList<ViewVisitsWithoutSuperbill> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var objectList = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitsWithoutSuperbill>();
			CopyToListAndSort(objectList, propertyNames, dir);
			return objectList;
		}
		/// <summary>
		/// Returns a sorted collection of rows which can be converted to BusinessObjects via ViewVisitsWithoutSuperbillFactory.
		/// </summary>
		/// <param name="comparer">The comparer.</param>
		/// <returns></returns>
		public IEntityObjectList<ViewVisitsWithoutSuperbill> GetSortedList(System.Collections.IComparer comparer)
		{
			var objectList = ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitsWithoutSuperbill>();
			CopyToListAndSort(objectList, comparer);
			return objectList;
		}
		#endregion
		#region FindMethods
		/// <summary>
		/// FindMethods
		/// </summary>
		public IEntityObjectList<ViewVisitsWithoutSuperbill> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list; this relies on the base returning a list
			// of ViewVisitsWithoutSuperbill.
			return (IEntityObjectList<ViewVisitsWithoutSuperbill>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
	#endregion
}

namespace cyviRix.Prm.BusinessObject
{
	///<summary>
	///Factory for the View/Table ViewVisitsWithoutSuperbill
	///</summary>
	[ExcludeFromCodeCoverage]
	public class ViewVisitsWithoutSuperbillFactory : ObjectFactoryView<ViewVisitsWithoutSuperbill>
	{
		/// <summary>
		/// ObjectFactory for Views
		/// </summary>
		/// <param name="context">ObjectContext to use</param>
		public ViewVisitsWithoutSuperbillFactory(ObjectContext context) : base(context) {}
			
		/// <summary>
		/// Reloads the ViewVisitsWithoutSuperbill that has the associated key
		/// </summary>
		public ViewVisitsWithoutSuperbill ReplaceObject(System.Guid arg0)
		{
			// Reloads by the single-GUID key, replacing the cached object with fresh data rather
			// than returning the cached copy as FindObject does.
			return base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Find the ViewVisitsWithoutSuperbill that has the associated key
		/// </summary>
		public ViewVisitsWithoutSuperbill FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });
		}
		#region FindMethods

		///<summary>
		/// Find a list of ViewVisitsWithoutSuperbill using the Neo qualifier
		///</summary>
			public IEntityObjectList<ViewVisitsWithoutSuperbill> Find(Qualifier q)
		{
			return base.Find(q);
		}
			///<summary>
			/// Build a qualifier string using the Neo Qualifier.Format method
			///</summary>
		/// <param name="qualifierFormat">A Neo qualifier string with numbered place holders to be passed to the Qualifier.Format method</param>
		/// <param name="parameters">List of parameters to be passed to the Qualifier.Format method</param>
		public IEntityObjectList<ViewVisitsWithoutSuperbill> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds the qualifier from numbered placeholders, so values go in as parameters
			// rather than being concatenated into the qualifier text.
			Qualifier Q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(Q);
		}
		#endregion
#region FindSPMethods
		/// <summary>
		/// FindMethods
		/// </summary>
		public IEntityObjectList<ViewVisitsWithoutSuperbill> FetchEntityList(string sSPName, params object [] args)
		{
			// Runs the named stored procedure with args in order; its result set must match this
			// view's columns to cast to the typed list.
			return (IEntityObjectList<ViewVisitsWithoutSuperbill>)base.FindStoredProcedure(sSPName, args);
		}
#endregion
		///<summary>
		/// Find all ViewVisitsWithoutSuperbill objects using the current ObjectContext
		///</summary>
		public IEntityObjectList<ViewVisitsWithoutSuperbill> FindAllObjects()
		{
			return (IEntityObjectList<ViewVisitsWithoutSuperbill>)base.FindAllObjects();
		}
#region ReplaceSPMethods
		/// <summary>
		/// ReplaceMethods
		/// </summary>
		public IEntityObjectList<ViewVisitsWithoutSuperbill> ReplaceEntityList(string sSPName, params object [] args)
		{
			// Unlike FetchEntityList, this goes through the context's ReplaceEntityList, so the
			// loaded rows replace the objects already held in the context.
			return (IEntityObjectList<ViewVisitsWithoutSuperbill>)base.Context.ReplaceEntityList(sSPName, args);
		}
#endregion
	}
}
