/*
 * Exposes read-only rows of the "ViewFindProcedure" database view through the Neo entity
 * framework. ViewFindProcedureBase wraps one DataRow and reads each column by its exact name,
 * adding nullable companions for three numeric columns and a DBNull probe that runs under the
 * context's read lock keyed by the map's table name. ViewFindProcedureMap describes the view to
 * the framework: the column list, a single Guid primary key, the DataTable schema, required flags,
 * sizes, SQL type names and CLR types. It also marks the source as a view with no relations.
 * ViewFindProcedureFactory finds, reloads and queries these objects in an ObjectContext, and
 * ViewFindProcedureRelation copies a related set into new read-only or sorted lists. Every lookup
 * is by string, so the names in the entity's switch statements must stay identical to the column
 * strings in the map.
 */
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	#region ViewFindProcedureBase
	/// <summary>
	/// Entity wrapper over one row of the view. Each getter reads one column by name, either
	/// through GetRowValue or directly from Row. No setters are declared here. The column strings
	/// used below must match ViewFindProcedureMap.columns exactly, because a misspelled name is not
	/// caught at compile time.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindProcedureBase : EntityObject<ViewFindProcedure>
	{	
		
		/// <summary>
		/// Binds the entity to an existing row and context through the base constructor, which
		/// supplies the Row and Context members used by every getter below.
		/// </summary>
		public ViewFindProcedureBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			if (this.IsCreated);
		}
			
		/// <summary>
		/// ViewFindProcedureUid
		/// </summary>
		///
		public virtual Guid ViewFindProcedureUid
		{
			get
			{
				// Reads the single primary-key column declared in ViewFindProcedureMap.pkcolumns.
				// WriteBasicSchema also makes this column unique and sets it as the DataTable
				// primary key.
				return GetRowValue<Guid>("ViewFindProcedureUid", false);
			}		
		}

		/// <summary>
		/// ProcedureUid
		/// </summary>
		///
		public virtual Guid ProcedureUid
		{
			get
			{
				return GetRowValue<Guid>("ProcedureUid", false);
			}		
		}

		/// <summary>
		/// ExternalID
		/// </summary>
		///
		public virtual string ExternalID
		{
			get
			{
				return GetRowValue<string>("ExternalID", false);
			}		
		}

		/// <summary>
		/// Inactive
		/// </summary>
		///
		public virtual bool Inactive
		{
			get
			{
				// Inactive is one of the eleven columns that IsRequired and IsComplete treat as
				// mandatory.
				return GetRowValue<bool>("Inactive", true);
			}		
		}

		/// <summary>
		/// Code
		/// </summary>
		///
		public virtual string Code
		{
			get
			{
				return GetRowValue<string>("Code", true);
			}		
		}

		/// <summary>
		/// ProcedureCodeTypeUid
		/// </summary>
		///
		public virtual Guid ProcedureCodeTypeUid
		{
			get
			{
				return GetRowValue<Guid>("ProcedureCodeTypeUid", false);
			}		
		}

		/// <summary>
		/// ProcedureCodeTypeName
		/// </summary>
		///
		public virtual string ProcedureCodeTypeName
		{
			get
			{
				return GetRowValue<string>("ProcedureCodeTypeName", false);
			}		
		}

		/// <summary>
		/// ShortDescription
		/// </summary>
		///
		public virtual string ShortDescription
		{
			get
			{
				return GetRowValue<string>("ShortDescription", true);
			}		
		}

		/// <summary>
		/// LongDescription
		/// </summary>
		///
		public virtual string LongDescription
		{
			get
			{
				return GetRowValue<string>("LongDescription", true);
			}		
		}

		/// <summary>
		/// IDDescription
		/// </summary>
		///
		public virtual string IDDescription
		{
			get
			{
				return GetRowValue<string>("IDDescription", true);
			}		
		}

		/// <summary>
		/// Notes
		/// </summary>
		///
		public virtual string Notes
		{
			get
			{
				// Notes is an optional column. GetProperty returns null for it when the row holds
				// DBNull, rather than calling this getter.
				return GetRowValue<string>("Notes", false);
			}		
		}

		/// <summary>
		/// IsEM
		/// </summary>
		///
		public virtual bool IsEM
		{
			get
			{
				return GetRowValue<bool>("IsEM", true);
			}		
		}

		/// <summary>
		/// ProcedureGroupUid
		/// </summary>
		///
		public virtual Guid ProcedureGroupUid
		{
			get
			{
				return GetRowValue<Guid>("ProcedureGroupUid", false);
			}		
		}

		/// <summary>
		/// LaboratoryUids
		/// </summary>
		///
		public virtual string LaboratoryUids
		{
			get
			{
				return GetRowValue<string>("LaboratoryUids", false);
			}		
		}

		/// <summary>
		/// Unit
		/// </summary>
		///
		public virtual int Unit
		{
			get
			{
				// The typed getter always returns an int. Callers that must tell a missing value
				// apart from a stored number should use UnitNull, or check IsDBNullValue("Unit")
				// first.
				return GetRowValue<int>("Unit", false);
			}		
		}

		/// <summary>
		/// Nullable view of Unit. The DBNull check and the typed read run inside one read lock on
		/// the map's table name, so a null column gives null without going through
		/// GetRowValue&lt;int&gt;. Example: a row whose Unit is DBNull returns null, while a row
		/// holding 5 reaches the return of Unit and yields 5.
		/// </summary>
		public virtual int? UnitNull
		{
			get
			{
				var _value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["Unit"];
					// DBNull.Value is a singleton, so comparing by reference is enough to detect a
					// database null stored in the row.
					if (v == System.DBNull.Value)
						return default(int?);

					return Unit;
				});
				return _value;
			}
		}

		/// <summary>
		/// ProcedureModifier1Uid
		/// </summary>
		///
		public virtual Guid ProcedureModifier1Uid
		{
			get
			{
				return GetRowValue<Guid>("ProcedureModifier1Uid", false);
			}		
		}

		/// <summary>
		/// ProcedureModifier2Uid
		/// </summary>
		///
		public virtual Guid ProcedureModifier2Uid
		{
			get
			{
				return GetRowValue<Guid>("ProcedureModifier2Uid", false);
			}		
		}

		/// <summary>
		/// ProcedureModifier3Uid
		/// </summary>
		///
		public virtual Guid ProcedureModifier3Uid
		{
			get
			{
				return GetRowValue<Guid>("ProcedureModifier3Uid", false);
			}		
		}

		/// <summary>
		/// ProcedureModifier4Uid
		/// </summary>
		///
		public virtual Guid ProcedureModifier4Uid
		{
			get
			{
				return GetRowValue<Guid>("ProcedureModifier4Uid", false);
			}		
		}

		/// <summary>
		/// GenerateObservationOrder
		/// </summary>
		///
		public virtual bool GenerateObservationOrder
		{
			get
			{
				return GetRowValue<bool>("GenerateObservationOrder", true);
			}		
		}

		/// <summary>
		/// FDB_MEDID
		/// </summary>
		///
		public virtual int FDB_MEDID
		{
			get
			{
				// As with Unit, the plain int getter cannot express a missing value. FDB_MEDIDNull
				// below is the nullable form.
				return GetRowValue<int>("FDB_MEDID", false);
			}		
		}

		/// <summary>
		/// Nullable view of FDB_MEDID, built the same way as UnitNull. The column check and the
		/// typed read share one read lock, and DBNull maps to null.
		/// </summary>
		public virtual int? FDB_MEDIDNull
		{
			get
			{
				var _value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["FDB_MEDID"];
					if (v == System.DBNull.Value)
						return default(int?);

					return FDB_MEDID;
				});
				return _value;
			}
		}

		/// <summary>
		/// RevenueCode
		/// </summary>
		///
		public virtual string RevenueCode
		{
			get
			{
				return GetRowValue<string>("RevenueCode", false);
			}		
		}

		/// <summary>
		/// AddInProcedure
		/// </summary>
		///
		public virtual short AddInProcedure
		{
			get
			{
				// The map declares this column as "TINYINT" with precision 3, and both the
				// DataTable column and this getter use Int16.
				return GetRowValue<short>("AddInProcedure", false);
			}		
		}

		/// <summary>
		/// Nullable view of AddInProcedure. A DBNull cell yields a null short?, and any stored
		/// value is returned through the typed getter while the same read lock is held.
		/// </summary>
		public virtual short? AddInProcedureNull
		{
			get
			{
				var _value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object v = Row["AddInProcedure"];
					if (v == System.DBNull.Value)
						return default(short?);

					return AddInProcedure;
				});
				return _value;
			}
		}

		/// <summary>
		/// DefaultDontClaim
		/// </summary>
		///
		public virtual bool DefaultDontClaim
		{
			get
			{
				return GetRowValue<bool>("DefaultDontClaim", true);
			}		
		}

		/// <summary>
		/// HistoryGroupUid
		/// </summary>
		///
		public virtual Guid HistoryGroupUid
		{
			get
			{
				return GetRowValue<Guid>("HistoryGroupUid", false);
			}		
		}

		/// <summary>
		/// SortToBottom
		/// </summary>
		///
		public virtual bool SortToBottom
		{
			get
			{
				return GetRowValue<bool>("SortToBottom", true);
			}		
		}
		/// <summary>
		/// Reports whether the named column currently holds DBNull, reading the row under the
		/// context's read lock for this view's table. A name that is not in the list, including a
		/// misspelling or a name in the wrong case, falls to the default branch and reports false.
		/// It is never reported as an error.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
			switch(propName)
			{
				case "ViewFindProcedureUid":
					return Row["ViewFindProcedureUid"] == System.DBNull.Value;
				case "ProcedureUid":
					return Row["ProcedureUid"] == System.DBNull.Value;
				case "ExternalID":
					return Row["ExternalID"] == System.DBNull.Value;
				case "Inactive":
					return Row["Inactive"] == System.DBNull.Value;
				case "Code":
					return Row["Code"] == System.DBNull.Value;
				case "ProcedureCodeTypeUid":
					return Row["ProcedureCodeTypeUid"] == System.DBNull.Value;
				case "ProcedureCodeTypeName":
					return Row["ProcedureCodeTypeName"] == System.DBNull.Value;
				case "ShortDescription":
					return Row["ShortDescription"] == System.DBNull.Value;
				case "LongDescription":
					return Row["LongDescription"] == System.DBNull.Value;
				case "IDDescription":
					return Row["IDDescription"] == System.DBNull.Value;
				case "Notes":
					return Row["Notes"] == System.DBNull.Value;
				case "IsEM":
					return Row["IsEM"] == System.DBNull.Value;
				case "ProcedureGroupUid":
					return Row["ProcedureGroupUid"] == System.DBNull.Value;
				case "LaboratoryUids":
					return Row["LaboratoryUids"] == System.DBNull.Value;
				case "Unit":
					return Row["Unit"] == System.DBNull.Value;
				case "ProcedureModifier1Uid":
					return Row["ProcedureModifier1Uid"] == System.DBNull.Value;
				case "ProcedureModifier2Uid":
					return Row["ProcedureModifier2Uid"] == System.DBNull.Value;
				case "ProcedureModifier3Uid":
					return Row["ProcedureModifier3Uid"] == System.DBNull.Value;
				case "ProcedureModifier4Uid":
					return Row["ProcedureModifier4Uid"] == System.DBNull.Value;
				case "GenerateObservationOrder":
					return Row["GenerateObservationOrder"] == System.DBNull.Value;
				case "FDB_MEDID":
					return Row["FDB_MEDID"] == System.DBNull.Value;
				case "RevenueCode":
					return Row["RevenueCode"] == System.DBNull.Value;
				case "AddInProcedure":
					return Row["AddInProcedure"] == System.DBNull.Value;
				case "DefaultDontClaim":
					return Row["DefaultDontClaim"] == System.DBNull.Value;
				case "HistoryGroupUid":
					return Row["HistoryGroupUid"] == System.DBNull.Value;
				case "SortToBottom":
					return Row["SortToBottom"] == System.DBNull.Value;
				// An unknown property name is reported as "not null" rather than raising an error.
				default:
					return false;
			}
			});
		}

		/// <summary>
		/// True only when none of the eleven columns that ViewFindProcedureMap.IsRequired lists
		/// holds DBNull. Optional columns such as Notes or Unit are ignored. Example: a row with
		/// every required column set except Code yields false. Keep this list in step with
		/// IsRequired when columns change.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return !(
					  Row["ViewFindProcedureUid"] == System.DBNull.Value || 
					  Row["ProcedureUid"] == System.DBNull.Value || 
					  Row["Inactive"] == System.DBNull.Value || 
					  Row["Code"] == System.DBNull.Value || 
					  Row["ShortDescription"] == System.DBNull.Value || 
					  Row["LongDescription"] == System.DBNull.Value || 
					  Row["IDDescription"] == System.DBNull.Value || 
					  Row["IsEM"] == System.DBNull.Value || 
					  Row["GenerateObservationOrder"] == System.DBNull.Value || 
					  Row["DefaultDontClaim"] == System.DBNull.Value || 
					  Row["SortToBottom"] == System.DBNull.Value
				);
			}
		}

		/// <summary>
		/// Returns a property value boxed as object for name-based callers. For columns guarded by
		/// a DBNull check, a database null becomes a plain null instead of going through the typed
		/// getter. Guid columns are returned straight from their getters with no check, so callers
		/// receive whatever GetRowValue&lt;Guid&gt; yields for them. Names not listed here fall
		/// through to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName) 
		{
			switch(propName)
			{
				case "ViewFindProcedureUid":
					return ViewFindProcedureUid;
				case "ProcedureUid":
					return ProcedureUid;
				case "ExternalID":
					// Example: when ExternalID holds DBNull this case returns null, so the string
					// getter is never called for that row.
					if (Row["ExternalID"] == System.DBNull.Value) return null;
					return ExternalID;
				case "Inactive":
					if (Row["Inactive"] == System.DBNull.Value) return null;
					return Inactive;
				case "Code":
					if (Row["Code"] == System.DBNull.Value) return null;
					return Code;
				case "ProcedureCodeTypeUid":
					return ProcedureCodeTypeUid;
				case "ProcedureCodeTypeName":
					if (Row["ProcedureCodeTypeName"] == System.DBNull.Value) return null;
					return ProcedureCodeTypeName;
				case "ShortDescription":
					if (Row["ShortDescription"] == System.DBNull.Value) return null;
					return ShortDescription;
				case "LongDescription":
					if (Row["LongDescription"] == System.DBNull.Value) return null;
					return LongDescription;
				case "IDDescription":
					if (Row["IDDescription"] == System.DBNull.Value) return null;
					return IDDescription;
				case "Notes":
					if (Row["Notes"] == System.DBNull.Value) return null;
					return Notes;
				case "IsEM":
					if (Row["IsEM"] == System.DBNull.Value) return null;
					return IsEM;
				case "ProcedureGroupUid":
					return ProcedureGroupUid;
				case "LaboratoryUids":
					if (Row["LaboratoryUids"] == System.DBNull.Value) return null;
					return LaboratoryUids;
				case "Unit":
					// Returning null here lets a missing Unit come back as null, whereas the typed
					// Unit getter can only return an int.
					if (Row["Unit"] == System.DBNull.Value) return null;
					return Unit;
				case "ProcedureModifier1Uid":
					return ProcedureModifier1Uid;
				case "ProcedureModifier2Uid":
					return ProcedureModifier2Uid;
				case "ProcedureModifier3Uid":
					return ProcedureModifier3Uid;
				case "ProcedureModifier4Uid":
					return ProcedureModifier4Uid;
				case "GenerateObservationOrder":
					if (Row["GenerateObservationOrder"] == System.DBNull.Value) return null;
					return GenerateObservationOrder;
				case "FDB_MEDID":
					if (Row["FDB_MEDID"] == System.DBNull.Value) return null;
					return FDB_MEDID;
				case "RevenueCode":
					if (Row["RevenueCode"] == System.DBNull.Value) return null;
					return RevenueCode;
				case "AddInProcedure":
					if (Row["AddInProcedure"] == System.DBNull.Value) return null;
					return AddInProcedure;
				case "DefaultDontClaim":
					if (Row["DefaultDontClaim"] == System.DBNull.Value) return null;
					return DefaultDontClaim;
				case "HistoryGroupUid":
					return HistoryGroupUid;
				case "SortToBottom":
					if (Row["SortToBottom"] == System.DBNull.Value) return null;
					return SortToBottom;
			// Any name not matched above, including properties the base class defines, is resolved
			// by the base implementation.
			default: return base.GetProperty(propName);
			}
		}
	
	}//End of class

	#endregion

}//End of namespace

namespace cyviRix.Prm.BusinessObject 
{
	#region ViewFindProcedureRelationCollection
	/// <summary>
	/// One to many relationship
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated Code")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindProcedureRelation : ObjectRelationBase<ViewFindProcedure>
	{
		/// <summary>Constructor</summary>
		/// <param name="eo">IEntityObject</param>
		/// <param name="aRelation">Name of relation</param>
		public ViewFindProcedureRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>Constructor</summary>
		/// <param name="eo">IEntityObject</param>
		/// <param name="aRelation">Name of relation</param>
		/// <param name="updateRule">How related records handle updated keys</param>
		/// <param name="deleteRule">How related records handle deleted keys</param>
		public ViewFindProcedureRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Gets the readonly list.
		/// </summary>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<ViewFindProcedure> GetReadOnlyList()
		{
			// Builds a fresh list through the framework's entity-map factory, then copies the
			// related objects into it and marks it read-only. Each call allocates a new list, so
			// later changes to the relation are not reflected in lists returned earlier.
			var targetList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProcedure>();
			this.CopyToListAndMakeReadOnly(targetList);
			return targetList;
		}

		/// <summary>
		/// GetSortedList (IComparer)
		/// </summary>
		/// <param name="comparer">To perform the sorting</param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<ViewFindProcedure> GetSortedList(System.Collections.IComparer comparer)
		{
			// Copies the related objects into a new list and orders it with the caller's
			// IComparer. The relation itself is left unchanged.
			var targetList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProcedure>();
			this.CopyToListAndSort(targetList, comparer);
			return targetList;
		}

		/// <summary>
		/// GetSortedList (String, SortDirection)
		/// </summary>
		/// <param name="propName">Property Name</param>
		/// <param name="dir">Sort ascending, descending</param>
		/// <returns>The sorted list</returns>
		public Neo.Core.IEntityObjectList<ViewFindProcedure> GetSortedList(String propName, SortDirection dir)
		{
			// Copies the related objects into a new list and sorts it by one property name in the
			// given direction. The name is one of the map's attribute names, such as "Code".
			var targetList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProcedure>();
			this.CopyToListAndSort(targetList, propName, dir);
			return targetList;
		}

		/// <summary>
		/// GetSortedList (String[], SortDirection)
		/// </summary>
		/// <param name="propertyNames">Array of Property Names</param>
		/// <param name="dir">Sort ascending, descending</param>
		/// <returns>The sorted list</returns>
		public Neo.Core.IEntityObjectList<ViewFindProcedure> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			// Multi-key sort: the related objects are copied into a new list and ordered by the
			// property names in array order, all in the same direction.
			var targetList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFindProcedure>();
			this.CopyToListAndSort(targetList, propertyNames, dir);
			return targetList;
		}

		/// <summary>
		/// Find
		/// </summary>
		/// <param name="qualifierFormat">The format of the qualifier to find.</param>
		/// <param name="parameters">The qualifier format parameters (optional).</param>
		/// <returns>list matching find criteria</returns>
		public Neo.Core.IEntityObjectList<ViewFindProcedure> Find(String qualifierFormat, params object[] parameters)
		{
			// Filters the related set with a qualifier format string and its parameters, then
			// casts the base result to the typed list. The explicit cast throws
			// InvalidCastException if the base returns an incompatible list type.
			return (Neo.Core.IEntityObjectList<ViewFindProcedure>)base.Find(qualifierFormat, parameters);
		}

	}
	#endregion
}//End of namespace

namespace cyviRix.Prm.BusinessObject 
{
	#region ViewFindProcedureFactory
	/// <summary>
	/// Factory class for ViewFindProcedure
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated Code")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindProcedureFactory : ObjectFactoryView<ViewFindProcedure>
	{
		/// <summary>Constructor</summary>
		/// <param name="context">The context.</param>
		public ViewFindProcedureFactory(ObjectContext context) : base (context)
		{}		

		/// <summary>
		/// Replaces the object in the cache with a newly loaded object, this does not persist data to the newly created object.
		/// </summary>
		/// <param name="arg0">The arg0.</param>
		public ViewFindProcedure ReplaceObject(System.Guid arg0) {
			// Delegates to ReloadObject with the primary-key Guid, which replaces the cached
			// object with a freshly loaded one for that key.
			return base.ReloadObject(arg0);	
		}
				
		/// <summary>
		/// Find an object based on a unique key (or primary key)
		/// </summary>
		/// <param name="arg0">The arg0.</param>
		/// <returns>The object we find for you.</returns>
		public ViewFindProcedure FindObject(System.Guid arg0)
		{			
			// Looks up one object by its primary-key Guid through the base factory. The key
			// corresponds to the single column in ViewFindProcedureMap.pkcolumns.
			return base.FindObject(arg0);		
		}

		/// <summary>
		/// Find using a qualifier object
		/// </summary>
		/// <param name="q">The qualifier.</param>
		/// <returns>The list of results that matches the find criteria.</returns>
		public Neo.Core.IEntityObjectList<ViewFindProcedure> Find(Qualifier q)
		{
			// Passes a prebuilt Qualifier straight to the base query and returns the typed list it
			// produces.
			return base.Find(q);
		}

		/// <summary>
		/// Find using a qualifier
		/// </summary>
		/// <param name="qualifierFormat">The format of the qualifier to find.</param>
		/// <param name="parameters">The qualifier format parameters (optional).</param>
		/// <returns>The list of results that matches the find criteria.</returns>
		public Neo.Core.IEntityObjectList<ViewFindProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are first turned into a Qualifier object, and
			// that qualifier is then run through the same base Find as the overload above.
			var aFilter = Qualifier.Format(qualifierFormat, parameters);

			return base.Find(aFilter);
		}

		/// <summary>
		/// Fetch a list of ViewFindProcedure objects using a stored procedure.
		/// </summary>
		/// <param name="sSPName">Stored Procedure Name</param>
		/// <param name="args">Parameter objects</param>
		/// <returns>A list of objects</returns>
		public Neo.Core.IEntityObjectList<ViewFindProcedure> FetchEntityList(string sSPName, params Object[] args)
		{			
			// Runs the named stored procedure with the given arguments and casts the result to a
			// typed list. The cast throws if the base returns an incompatible list type.
			return (Neo.Core.IEntityObjectList<ViewFindProcedure>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Find all objects, this is generally not recommeded but should only be used for test purposes.
		/// </summary>
		/// <returns>A list of objects.</returns>
		public Neo.Core.IEntityObjectList<ViewFindProcedure> FindAllObjects()
		{			
			// Loads every row of the view without any filter and casts the result to the typed
			// list.
			return (Neo.Core.IEntityObjectList<ViewFindProcedure>) base.FindAllObjects();		
		}
		/// <summary>
		/// Updates the ViewFindProcedure cache with a list loaded by a stored procedure.
		/// </summary>
		/// <param name="sSPName">Stored Procedure Name</param>
		/// <param name="args">the paramters</param>
		/// <returns>the replaced list of ViewFindProcedures</returns>		
		public Neo.Core.IEntityObjectList<ViewFindProcedure> ReplaceEntityList(string sSPName, params Object[] args)
		{
			// Unlike the other methods, this one goes through the context's ReplaceEntityList
			// rather than the factory base. The stored-procedure result therefore replaces the
			// cached entries at the context level.
			return (Neo.Core.IEntityObjectList<ViewFindProcedure>)base.Context.ReplaceEntityList(sSPName, args);
		}
	}
	#endregion
}//End of namespace

namespace cyviRix.Prm.BusinessObject
{
	#region ViewFindProcedureMap
	/// <summary>
	/// Table definition class for ViewFindProcedure
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.StyleCop.CSharp.MaintainabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated Code")]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ViewFindProcedureMap : EntityMap
	{	
		/// <summary>
		/// Wraps any sequence of entity objects in a typed
		/// EntityObjectList&lt;ViewFindProcedure&gt;. A null input yields an empty list rather than
		/// an exception. Each element is added through AddRange, so elements must be
		/// ViewFindProcedure instances for the typed list to accept them.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
		{			
			var otherList = new EntityObjectList<ViewFindProcedure>();
			
			if (list != null)
				otherList.AddRange(list);
			
			return otherList;
		}

		#region private static readonly string[] pkcolumns ...
		/// <summary>
		/// The single key column. WriteBasicSchema sets the same column as the DataTable primary
		/// key, so the two must stay in step.
		/// </summary>
		private static readonly string[] pkcolumns = {			"ViewFindProcedureUid"};

		#endregion
		#region private readonly static string[] columns ...
		/// <summary>
		/// All twenty-six column names, in the order WriteBasicSchema adds them. HasColumn scans
		/// this array, and the names must match the strings the entity getters use.
		/// </summary>
		private readonly static string[] columns = {			"ViewFindProcedureUid", 
			"ProcedureUid", 
			"ExternalID", 
			"Inactive", 
			"Code", 
			"ProcedureCodeTypeUid", 
			"ProcedureCodeTypeName", 
			"ShortDescription", 
			"LongDescription", 
			"IDDescription", 
			"Notes", 
			"IsEM", 
			"ProcedureGroupUid", 
			"LaboratoryUids", 
			"Unit", 
			"ProcedureModifier1Uid", 
			"ProcedureModifier2Uid", 
			"ProcedureModifier3Uid", 
			"ProcedureModifier4Uid", 
			"GenerateObservationOrder", 
			"FDB_MEDID", 
			"RevenueCode", 
			"AddInProcedure", 
			"DefaultDontClaim", 
			"HistoryGroupUid", 
			"SortToBottom" 
		};    
		#endregion  
		#region private readonly static string[] attributes ...
		/// <summary>
		/// Attribute names are identical to the column names and in the same order, so property
		/// names and column names are interchangeable for this entity.
		/// </summary>
		private readonly static string[] attributes = {			"ViewFindProcedureUid", 
			"ProcedureUid", 
			"ExternalID", 
			"Inactive", 
			"Code", 
			"ProcedureCodeTypeUid", 
			"ProcedureCodeTypeName", 
			"ShortDescription", 
			"LongDescription", 
			"IDDescription", 
			"Notes", 
			"IsEM", 
			"ProcedureGroupUid", 
			"LaboratoryUids", 
			"Unit", 
			"ProcedureModifier1Uid", 
			"ProcedureModifier2Uid", 
			"ProcedureModifier3Uid", 
			"ProcedureModifier4Uid", 
			"GenerateObservationOrder", 
			"FDB_MEDID", 
			"RevenueCode", 
			"AddInProcedure", 
			"DefaultDontClaim", 
			"HistoryGroupUid", 
			"SortToBottom" 
		};    
		#endregion
		#region private readonly static string[] relations ...

		/// <summary>
		/// No relations are declared. GetRelationInfos returns an empty table and
		/// GetPropertyRelationInfo returns null for every name, which is consistent with this.
		/// </summary>
		private readonly static string[] relations = {
            
			  
		};    
		#endregion
		#region private readonly static string[] uniqueindexes ...
		private readonly static string[] uniqueindexes = {
            
			  
		};  
		#endregion
		#region private readonly static string[] largeProperties ...
		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		private readonly static string[] largeProperties = {
            
			  
		};  
		#endregion
		#region private readonly static StringDictionary extendedProperties ...
		/// <summary>
		/// A single static, empty dictionary shared by every instance of this map, so any entry
		/// added to it would be visible through all of them.
		/// </summary>
		private readonly static StringDictionary extendedProperties = new StringDictionary ();
		#endregion
		#region private readonly static IDictionary<object, Type> classMaps...
		/// <summary>
		/// Left null, and ClassMapColumn is also null, so no class-mapping information is supplied
		/// for this entity.
		/// </summary>
		private readonly static System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
		#endregion		
		public override System.Type ObjectType {get {return typeof(ViewFindProcedure);}}
		
		public override System.Type ObjectTypeList {get {return typeof(EntityObjectList<ViewFindProcedure>);}}
		
		public override string TableName {get {return "ViewFindProcedure";}}
		
		public override string[] PrimaryKeyColumns {get {return pkcolumns;}}
				
		public override string[] Columns {get {return columns;}}

		public override string[] Attributes {get {return attributes;}}
		
		public override string [] Relations {get {return relations;}}
		
		public override string [] LargeProperties {get {return largeProperties;}}
		
		public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get	{ return classMaps;	} }
		
		/// <summary>
		/// Marks the source as a database view. The three Custom*Command flags below are all false.
		/// </summary>
		public override bool IsView {get {return true;}}
		
		public override bool IsUDFView {get {return false;}}
		
		public override bool CustomUpdateCommand { get { return false; } }

		public override bool CustomInsertCommand { get { return false; } }

		public override bool CustomDeleteCommand { get { return false; } }

		public override string DatabaseSuffix {get {return "";}}

		public override string ClassMapColumn {get {return null;}}

		public override StringDictionary ExtendedProperties { get	{ return extendedProperties; } }

		public override string[] UniqueIndexes {get {return uniqueindexes;}}

		/// <summary>
		/// No unique indexes are declared, so this returns null for every index name.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {return null;}

		/// <summary>
		/// Builds a new, empty Hashtable on each call because this entity has no relations to
		/// describe.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary relations = new System.Collections.Hashtable (0);
			
			return relations;
		
		}//End of GetRelationInfos
		
        /// <summary>
        /// Returns a new NewGuidPkInitializer on each call, matching the Guid type of the single
        /// key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
		/// <summary>
		/// Adds the DataTable columns in the same order as the columns array. The column variable
		/// is reused, so each AllowDBNull line applies to the column added just before it. Required
		/// columns are left at the DataColumn default.
		/// </summary>
		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			var column = table.Columns.Add("ViewFindProcedureUid", typeof(System.Guid));
			
			// Only the key column is marked unique when it is added.
			column.Unique = true;
			
			column = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			
			column = table.Columns.Add("ExternalID", typeof(System.String));
			
			column.AllowDBNull = true;
						
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
						
			column = table.Columns.Add("Code", typeof(System.String));
						
			column = table.Columns.Add("ProcedureCodeTypeUid", typeof(System.Guid));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ProcedureCodeTypeName", typeof(System.String));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ShortDescription", typeof(System.String));
						
			column = table.Columns.Add("LongDescription", typeof(System.String));
						
			column = table.Columns.Add("IDDescription", typeof(System.String));
						
			column = table.Columns.Add("Notes", typeof(System.String));
			
			column.AllowDBNull = true;
						
			column = table.Columns.Add("IsEM", typeof(System.Boolean));
						
			column = table.Columns.Add("ProcedureGroupUid", typeof(System.Guid));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LaboratoryUids", typeof(System.String));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Unit", typeof(System.Int32));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ProcedureModifier1Uid", typeof(System.Guid));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ProcedureModifier2Uid", typeof(System.Guid));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ProcedureModifier3Uid", typeof(System.Guid));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("ProcedureModifier4Uid", typeof(System.Guid));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("GenerateObservationOrder", typeof(System.Boolean));
						
			column = table.Columns.Add("FDB_MEDID", typeof(System.Int32));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("RevenueCode", typeof(System.String));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("AddInProcedure", typeof(System.Int16));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("DefaultDontClaim", typeof(System.Boolean));
						
			column = table.Columns.Add("HistoryGroupUid", typeof(System.Guid));
			
			column.AllowDBNull = true;
			
			column = table.Columns.Add("SortToBottom", typeof(System.Boolean));
						
			// Setting PrimaryKey after all columns exist makes ADO.NET treat the key column as
			// unique and non-nullable in this table.
			table.PrimaryKey = new DataColumn[] { table.Columns["ViewFindProcedureUid"]};    
			
		}//End of WriteSchema

		/// <summary>
		/// Linear, case-sensitive scan of the columns array. Example: "Code" returns true, while
		/// "code" or null returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			
			return false;
		}

		/// <summary>
		/// Exactly the eleven columns that IsComplete checks return true. Every other name,
		/// including unknown ones, returns false rather than raising an error.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "ViewFindProcedureUid":
					return true;
				case "ProcedureUid":
					return true;
				case "Inactive":
					return true;
				case "Code":
					return true;
				case "ShortDescription":
					return true;
				case "LongDescription":
					return true;
				case "IDDescription":
					return true;
				case "IsEM":
					return true;
				case "GenerateObservationOrder":
					return true;
				case "DefaultDontClaim":
					return true;
				case "SortToBottom":
					return true;
				default:
					return false;
			}
		}

		/// <summary>
		/// No property is hidden: the switch holds only a default branch, so every name returns
		/// false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Always false, which agrees with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:
					return false;
			}
		}

		/// <summary>
		/// Only six string columns carry a size limit. Example: "Code" returns 30 and "RevenueCode"
		/// returns 10. Every other name returns -1, including the string columns LongDescription,
		/// Notes and LaboratoryUids.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch(propName)
			{
				case "ExternalID":
					return 25;
				case "Code":
					return 30;
				case "ProcedureCodeTypeName":
					return 50;
				case "ShortDescription":
					return 750;
				case "IDDescription":
					return 783;
				case "RevenueCode":
					return 10;
				default:
					return -1;
			}
		}

		/// <summary>
		/// No column declares a scale, so every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{

			return -1;
		}

		/// <summary>
		/// Only the three integer columns report a precision: Unit and FDB_MEDID return 10, and
		/// AddInProcedure returns 3. Every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{

			switch(propName)
			{
				case "Unit":
					return 10;
				case "FDB_MEDID":
					return 10;
				case "AddInProcedure":
					return 3;
				default:
					return -1;
			}
		}

		/// <summary>
		/// No date or time handling applies, so every name returns DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{

			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Maps each column to its SQL type name. An unknown name throws ApplicationException here,
		/// whereas GetPropertyType hands unknown names to the base class. Callers must pass one of
		/// the twenty-six column names.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch(propName)
			{
				case "ViewFindProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "Inactive":
					return "BIT";
				case "Code":
					return "VARCHAR";
				case "ProcedureCodeTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureCodeTypeName":
					return "VARCHAR";
				case "ShortDescription":
					return "VARCHAR";
				case "LongDescription":
					return "NVARCHAR";
				case "IDDescription":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "IsEM":
					return "BIT";
				case "ProcedureGroupUid":
					return "UNIQUEIDENTIFIER";
				case "LaboratoryUids":
					return "NVARCHAR";
				case "Unit":
					return "INTEGER";
				case "ProcedureModifier1Uid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureModifier2Uid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureModifier3Uid":
					return "UNIQUEIDENTIFIER";
				case "ProcedureModifier4Uid":
					return "UNIQUEIDENTIFIER";
				case "GenerateObservationOrder":
					return "BIT";
				case "FDB_MEDID":
					return "INTEGER";
				case "RevenueCode":
					return "VARCHAR";
				case "AddInProcedure":
					return "TINYINT";
				case "DefaultDontClaim":
					return "BIT";
				case "HistoryGroupUid":
					return "UNIQUEIDENTIFIER";
				case "SortToBottom":
					return "BIT";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Returns the CLR type for each column, matching the types used in WriteBasicSchema. Names
		/// outside the list are resolved by base.GetPropertyType.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch(propName)
			{
				case "ViewFindProcedureUid":
					return typeof(System.Guid);
				case "ProcedureUid":
					return typeof(System.Guid);
				case "ExternalID":
					return typeof(System.String);
				case "Inactive":
					return typeof(System.Boolean);
				case "Code":
					return typeof(System.String);
				case "ProcedureCodeTypeUid":
					return typeof(System.Guid);
				case "ProcedureCodeTypeName":
					return typeof(System.String);
				case "ShortDescription":
					return typeof(System.String);
				case "LongDescription":
					return typeof(System.String);
				case "IDDescription":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "IsEM":
					return typeof(System.Boolean);
				case "ProcedureGroupUid":
					return typeof(System.Guid);
				case "LaboratoryUids":
					return typeof(System.String);
				case "Unit":
					return typeof(System.Int32);
				case "ProcedureModifier1Uid":
					return typeof(System.Guid);
				case "ProcedureModifier2Uid":
					return typeof(System.Guid);
				case "ProcedureModifier3Uid":
					return typeof(System.Guid);
				case "ProcedureModifier4Uid":
					return typeof(System.Guid);
				case "GenerateObservationOrder":
					return typeof(System.Boolean);
				case "FDB_MEDID":
					return typeof(System.Int32);
				case "RevenueCode":
					return typeof(System.String);
				case "AddInProcedure":
					return typeof(System.Int16);
				case "DefaultDontClaim":
					return typeof(System.Boolean);
				case "HistoryGroupUid":
					return typeof(System.Guid);
				case "SortToBottom":
					return typeof(System.Boolean);
				default:
					return base.GetPropertyType(propName);
			}
		}
		
		/// <summary>
		/// Returns null for every name because the map declares no relations.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
		{
				
			return null;
			
		}

		/// <summary>
		/// Throws ApplicationException for every name, including valid column names, so no property
		/// of this entity has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
	}//End of class
	#endregion

}//End of namespace
