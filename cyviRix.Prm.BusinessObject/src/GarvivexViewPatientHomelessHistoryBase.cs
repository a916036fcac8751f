#pragma warning disable 0108
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Xml.Serialization;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
#pragma warning restore 0108

namespace cyviRix.Prm.BusinessObject
{
	#region GarvivexViewPatientHomelessHistoryBase
	/// <summary>
	/// This is a generated base class for <see cref="GarvivexViewPatientHomelessHistory"/>.
	/// This code is generated. Do not modify.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewPatientHomelessHistoryBase : Neo.Framework.EntityObject<GarvivexViewPatientHomelessHistory>
	{
		#region Constructor
		
		/// <summary>
		/// Base constructor.
		/// </summary>
		public GarvivexViewPatientHomelessHistoryBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) :
			base(aRow, aContext)
		{
			// Reading IsCreated has no visible effect here; the result is discarded.
			bool isCreated = this.IsCreated;
		}
		
		#endregion
		#region Methods

		/// <summary>
		/// Property PatientHomelessHistoryUid
		/// </summary>
		public virtual System.Guid PatientHomelessHistoryUid {
			get {
				return GetRowValue<System.Guid>("PatientHomelessHistoryUid", false);
			}
		}
		

		/// <summary>
		/// Property PatientUid
		/// </summary>
		public virtual System.Guid PatientUid {
			get {
				return GetRowValue<System.Guid>("PatientUid", false);
			}
		}
		

		/// <summary>
		/// Property Homeless
		/// </summary>
		public virtual bool Homeless {
			get {
				// The second argument is true here, unlike the key columns, which matches Homeless
				// being one of the columns IsComplete requires.
				return GetRowValue<bool>("Homeless", true);
			}
		}
		

		/// <summary>
		/// Property HomelessEffectiveDate
		/// </summary>
		public virtual Neo.Core.NeoDate HomelessEffectiveDate {
			get {
				return GetRowValue<Neo.Core.NeoDate>("HomelessEffectiveDate", false);
			}
		}
		

		/// <summary>
		/// Property HomelessStatusUid
		/// </summary>
		public virtual System.Guid HomelessStatusUid {
			get {
				return GetRowValue<System.Guid>("HomelessStatusUid", false);
			}
		}
		

		/// <summary>
		/// Property HomelessStatus
		/// </summary>
		public virtual string HomelessStatus {
			get {
				return GetRowValue<string>("HomelessStatus", true);
			}
		}
		

		/// <summary>
		/// Property HomelessNote
		/// </summary>
		public virtual string HomelessNote {
			get {
				return GetRowValue<string>("HomelessNote", false);
			}
		}
		

		/// <summary>
		/// Property LastModifiedDate
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				// Read with the same flag as Homeless and HomelessStatus.
				System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				
				// MinValue is returned unconverted, because ToLocalTime on it could shift it below
				// the representable range or give a misleading date. Any other value is treated as
				// stored time and converted to local time.
				if (val == DateTime.MinValue)
					return val;
				else
					return val.ToLocalTime();
			}
		}
		

		/// <summary>
		/// Property LastModifiedByUid
		/// </summary>
		public virtual System.Guid LastModifiedByUid {
			get {
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
		}
		

		/// <summary>
		/// Property LastModifiedBy
		/// </summary>
		public virtual string LastModifiedBy {
			get {
				return GetRowValue<string>("LastModifiedBy", false);
			}
		}
		

		/// <summary>
		/// Checks to see if the value contained in the indicated property is null.
		/// </summary>
		/// <param name="propName">The name of the property to check.</param>
		/// <returns>True if the value is null.</returns>
		public override bool IsDBNullValue(string propName)
		{
			// An unknown property name returns false instead of throwing.
			bool isNullValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate
			{
				switch (propName)
				{
					case "PatientHomelessHistoryUid": return Row["PatientHomelessHistoryUid"] == DBNull.Value;
					case "PatientUid": return Row["PatientUid"] == DBNull.Value;
					case "Homeless": return Row["Homeless"] == DBNull.Value;
					case "HomelessEffectiveDate": return Row["HomelessEffectiveDate"] == DBNull.Value;
					case "HomelessStatusUid": return Row["HomelessStatusUid"] == DBNull.Value;
					case "HomelessStatus": return Row["HomelessStatus"] == DBNull.Value;
					case "HomelessNote": return Row["HomelessNote"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedBy": return Row["LastModifiedBy"] == DBNull.Value;
				}
				return false;
			});
			
			return isNullValue;
		}
		
		/// <summary>
		/// Determines if the entire entity object is complete (read from
		/// the database successfully or has been fully populated by a client).
		/// Completeness can affect concurrency.
		/// </summary>
		public override bool IsComplete 
		{
			// An entity counts as complete only when both keys, Homeless and HomelessStatus are
			// present. A row lacking any of these four is incomplete even if every other column is
			// set.
			get { return Row["PatientHomelessHistoryUid"] != DBNull.Value && Row["PatientUid"] != DBNull.Value && Row["Homeless"] != DBNull.Value && Row["HomelessStatus"] != DBNull.Value; }
		}
		
		/// <summary>
		/// Works like an indexer to get a property by name.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override object GetProperty(string propName)
		{		
			// The three Uid columns are returned without a DBNull check, while the remaining
			// columns return null on DBNull.
			switch (propName)
			{
				case "PatientHomelessHistoryUid":
					return PatientHomelessHistoryUid;
				case "PatientUid":
					return PatientUid;
				case "Homeless":
					if (Row["Homeless"] == DBNull.Value)
						return null;
					return Homeless;
				case "HomelessEffectiveDate":
					if (Row["HomelessEffectiveDate"] == DBNull.Value)
						return null;
					return HomelessEffectiveDate;
				case "HomelessStatusUid":
					return HomelessStatusUid;
				case "HomelessStatus":
					if (Row["HomelessStatus"] == DBNull.Value)
						return null;
					return HomelessStatus;
				case "HomelessNote":
					if (Row["HomelessNote"] == DBNull.Value)
						return null;
					return HomelessNote;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					// Returns the local-time value computed by LastModifiedDate, not the raw
					// stored value.
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedBy":
					if (Row["LastModifiedBy"] == DBNull.Value)
						return null;
					return LastModifiedBy;
				default:
					return base.GetProperty(propName);
			}
		}
		
		#endregion
	} // End of class GarvivexViewPatientHomelessHistoryBase
	#endregion

	#region GarvivexViewPatientHomelessHistoryRelation 
	/// <summary>
	/// A convenience class for working with related objects as a list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewPatientHomelessHistoryRelation : Neo.Framework.ObjectRelationBase<GarvivexViewPatientHomelessHistory>
	{
		/// <summary>
		/// Basic constructor
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		public GarvivexViewPatientHomelessHistoryRelation(Neo.Core.IEntityObject eo, string aRelation) :
			base(eo, aRelation)
		{
		}

		/// <summary>
		/// More complicated constructor.
		/// </summary>
		/// <param name="eo"></param>
		/// <param name="aRelation"></param>
		/// <param name="updateRule"></param>
		/// <param name="deleteRule"></param>
		public GarvivexViewPatientHomelessHistoryRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) :
			base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Retrieve a read-only list of child
		/// GarvivexViewPatientHomelessHistory elements from a parent
		/// object - e.g. to retrieve a list of GarvivexViewPatientHomelessHistory
		/// child objects from a related GarvivexViewPatientHomelessHistory
		/// object(s).
		/// </summary>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<GarvivexViewPatientHomelessHistory> GetReadOnlyList()
		{
			IEntityObjectList<GarvivexViewPatientHomelessHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewPatientHomelessHistory>();
			
			CopyToListAndMakeReadOnly((IEntityObjectList)list);
			
			return list;
		}

		/// <summary>
		/// Retrieve a read-only list of child
		/// GarvivexViewPatientHomelessHistory elements from a parent
		/// GarvivexViewPatientHomelessHistory object - e.g. to retrieve a list of GarvivexViewPatientHomelessHistory
		/// child objects from a related GarvivexViewPatientHomelessHistory
		/// object(s).
		/// </summary>
		/// <param name="propName">The property to sort on.</param>
		/// <param name="dir">Indicates ascending or descending.</param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<GarvivexViewPatientHomelessHistory> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<GarvivexViewPatientHomelessHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewPatientHomelessHistory>();
			
			CopyToListAndSort(list, propName, dir);
			
			return list;
		}

		/// <summary>
		/// Retrieve a read-only list of child
		/// GarvivexViewPatientHomelessHistory elements from a parent
		/// GarvivexViewPatientHomelessHistory object - e.g. to retrieve a list of GarvivexViewPatientHomelessHistory
		/// child objects from a related GarvivexViewPatientHomelessHistory
		/// object(s).
		/// </summary>
		/// <param name="propertyNames">The properties to sort on.</param>
		/// <param name="dir">Indicates ascending or descending.</param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<GarvivexViewPatientHomelessHistory> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<GarvivexViewPatientHomelessHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewPatientHomelessHistory>();
			
			CopyToListAndSort(list, propertyNames, dir);
			
			return list;
		}

		/// <summary>
		/// Retrieve a read-only list of child
		/// GarvivexViewPatientHomelessHistory elements from a parent
		/// GarvivexViewPatientHomelessHistory object - e.g. to retrieve a list of GarvivexViewPatientHomelessHistory
		/// child objects from a related GarvivexViewPatientHomelessHistory
		/// object(s).
		/// </summary>
		/// <param name="comparer">The custom comparer.</param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<GarvivexViewPatientHomelessHistory> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<GarvivexViewPatientHomelessHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexViewPatientHomelessHistory>();
			
			CopyToListAndSort(list, comparer);
			
			return list;
		}

		/// <summary>
		/// Finds a subset of the related read-only entities 
		/// using a filter(Qualifier). 
		/// </summary>
		/// <param name="qualifierFormat">The qualifierFormat syntax specifies the name of the attribute followed by an operator followed by an optional value. 
		/// To reference an attribute, preface the attribute with a "$". 
		/// For example: "$LastName like 'A%' and $Status = 4" 
		/// To write portable qualifierFormats that run in the application server and 
		/// the database, use the Uid rather than the entire relationship. So instead of 
		/// Orders.OrderItems, use Orders.OrderItemsUids.
		/// Qualifiers are described in detail in the platform documentation. 
		/// </param>
		/// <param name="parameters">The parameters to the qualifierFormat string. Allowed argument types are String, Int32, Int64, Int16, Guid, DateTime, Decimal, Double, Single, Boolean, and byte[].</param>
		/// <returns>An IEntityObjectList containing the related objects which match the qualifier.</returns>
		public new Neo.Core.IEntityObjectList<GarvivexViewPatientHomelessHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// cast required to avoid infinite loop in generated factory with FindInMemory (second version)
			return (Neo.Core.IEntityObjectList<GarvivexViewPatientHomelessHistory>) base.Find(qualifierFormat, parameters);
		}

	} // End of class GarvivexViewPatientHomelessHistoryRelation
	#endregion

	#region GarvivexViewPatientHomelessHistoryFactory
	/// <summary>
	/// Factory class for GarvivexViewPatientHomelessHistory
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class GarvivexViewPatientHomelessHistoryFactory : Neo.Framework.ObjectFactoryView<GarvivexViewPatientHomelessHistory>
	{
		public GarvivexViewPatientHomelessHistoryFactory(Neo.Core.ObjectContext context) : 
			base(context)
		{
		}
		
		/// <summary>
		/// Replace the version of GarvivexViewPatientHomelessHistory in the ObjectContext by reloading it from the database.
		/// </summary>
		/// <returns></returns>
		public GarvivexViewPatientHomelessHistory ReplaceObject(
			System.Guid		arg0
			)
		{
			// Reloads from the database, replacing any copy of this row already held in the
			// context.
			return ReloadObject(arg0);
		}

		/// <summary>
		/// Find the instance of GarvivexViewPatientHomelessHistory with the given primary key in the context, or retrieve one from the database
		/// </summary>
		/// <returns></returns>
		public GarvivexViewPatientHomelessHistory FindObject(
			System.Guid		arg0
			)
		{
			return base.FindObject(arg0);
		}
		
		/// <summary>
		/// Finds a set of objects by performing a query against
		/// the database using a filter (Qualifier).
		/// </summary>
		/// <param name="q">See the Qualifier class for details.</param>
		/// <returns>An EntityObject list of type GarvivexViewPatientHomelessHistory</returns>
		public Neo.Core.IEntityObjectList<GarvivexViewPatientHomelessHistory> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Finds a set of objects by performing a query against
		/// the database using a filter (Qualifier).
		/// </summary>
		/// <param name="qualifierFormat">The qualifierFormat syntax specifies the name of the attribute followed by an operator followed by an optional value. 
		/// To reference an attribute, preface the attribute with a "$". 
		/// For example: "$LastName like 'A%' and $Status = 4" 
		/// To write portable qualifierFormats that run in the application server and 
		/// the database, use the Uid rather than the entire relationship. So instead of 
		/// Orders.OrderItems, use Orders.OrderItemsUids.
		/// Qualifiers are described in detail in the platform documentation. 
		/// </param>
		/// <param name="parameters">The parameters to the qualifierFormat string. Allowed argument types are String, Int32, Int64, Int16, Guid, DateTime, Decimal, Double, Single, Boolean, and byte[].</param>
		/// <returns>An IEntityObjectList containing the objects of type GarvivexViewPatientHomelessHistory which match the qualifier.</returns>
		public Neo.Core.IEntityObjectList<GarvivexViewPatientHomelessHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// Values in parameters are bound into the qualifier rather than concatenated into the
			// format text.
			Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}

		/// <summary>
		/// Retrieves a set of objects of a specified type using a stored procedure.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure</param>
		/// <param name="args">Arguments for the stored procedure.</param>
		/// <returns>An IEntityObjectList containing the objects of type GarvivexViewPatientHomelessHistory.</returns>
		public Neo.Core.IEntityObjectList<GarvivexViewPatientHomelessHistory> FetchEntityList(string sSPName, params object[] args)
		{
			// The cast assumes the procedure returns rows shaped like this view.
			return (Neo.Core.IEntityObjectList<GarvivexViewPatientHomelessHistory>) FindStoredProcedure(sSPName, args);
		}
		
		/// <summary>
		/// Finds all objects of the requested type.
		/// </summary>
		/// <returns>An IEntityObjectList containing all objects of type GarvivexViewPatientHomelessHistory</returns>
		public Neo.Core.IEntityObjectList<GarvivexViewPatientHomelessHistory> FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<GarvivexViewPatientHomelessHistory>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Finds a set of objects by performing a stored procedure against the database.
		/// It is assumed that the stored procedure is defined in the database and 
		/// returns a result set of consistent type and number and order of columns with 
		/// the result set of the type.
		/// </summary>
		/// <param name="sSPName">Name of stored procedure in the database</param>
		/// <param name="args">The parameters to the stored procedure.</param>
		/// <returns>An IEntityObjectList of type GarvivexViewPatientHomelessHistory which match the query.</returns>
		public Neo.Core.IEntityObjectList<GarvivexViewPatientHomelessHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Replaces copies already held in the context with the rows the procedure returns.
			return (Neo.Core.IEntityObjectList<GarvivexViewPatientHomelessHistory>) Context.ReplaceEntityList(sSPName, args);
		}

		
	} // End of class GarvivexViewPatientHomelessHistoryFactory
	#endregion

} // End of namespace
