/*
 * Wraps rows of the ViewObservationOrder view in a read-only typed entity.
 * ViewObservationOrderBase exposes every scalar column through a getter only. VisitProcedureUid
 * resolves to a VisitProcedure object in one of two ways: through the registered relation, or by a
 * direct lookup in the context. ViewObservationOrderRelation copies these entities into new sorted
 * or read-only lists. ViewObservationOrderFactory loads them by Guid key, qualifier, stored
 * procedure or full scan.
 */
using System;
using System.Data;

using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region Base Class ViewObservationOrderBase

	/// <summary>
	/// No scalar column has a setter; the only writable members are the VisitProcedure and
	/// VisitProcedurePreferred pair.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewObservationOrderBase : EntityObject<ViewObservationOrder>
	{
		public ViewObservationOrderBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			bool temp = IsCreated; // Bring in Created Indicator
			// Registers the relation by name only, with no relation object passed; the name must
			// match the relation info key that emap returns.
			AddRelation("VisitProcedure", emap.GetRelationInfo("VisitProcedure"));
		}
		

		public virtual System.Guid ObservationOrderUid 
		{ 
			get 
			{
				return GetRowValue<System.Guid>("ObservationOrderUid", false);
			}
		}
		
		public virtual System.Guid PatientUid 
		{ 
			get 
			{
				return GetRowValue<System.Guid>("PatientUid", false);
			}
		}
		
		public virtual System.Guid VisitUid 
		{ 
			get 
			{
				return GetRowValue<System.Guid>("VisitUid", false);
			}
		}
		
		public virtual System.Guid VisitProcedureUid 
		{ 
			get 
			{
				return GetRowValue<System.Guid>("VisitProcedureUid", false);
			}
		}
		
		public virtual Neo.Core.NeoDate VisitDate 
		{ 
			get 
			{
				return GetRowValue<Neo.Core.NeoDate>("VisitDate", false);
			}
		}
		
		public virtual string Code 
		{ 
			get 
			{
				return GetRowValue<string>("Code", false);
			}
		}
		
		public virtual string ShortDescription 
		{ 
			get 
			{
				return GetRowValue<string>("ShortDescription", false);
			}
		}
		
		public virtual string LongDescription 
		{ 
			get 
			{
				return GetRowValue<string>("LongDescription", false);
			}
		}
		
		public virtual System.Guid ObservationUid 
		{ 
			get 
			{
				return GetRowValue<System.Guid>("ObservationUid", false);
			}
		}
		
		public virtual System.Guid PatientCaseUid 
		{ 
			get 
			{
				return GetRowValue<System.Guid>("PatientCaseUid", false);
			}
		}
		
		public virtual string ObservationOrderResultStatus 
		{ 
			get 
			{
				return GetRowValue<string>("ObservationOrderResultStatus", false);
			}
		}
		

		/// <summary>
		/// Reads the key under the read lock, leaves the lock, then resolves the key through
		/// GetRelatedObject. DBNull gives null.
		/// </summary>
		public virtual VisitProcedure VisitProcedure 
		{ 
			get {
				var val = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["VisitProcedureUid"];
				});
				if (val != DBNull.Value) 
				    return (VisitProcedure)GetRelatedObject("VisitProcedure", val);
				 else
				    return null;
			}
			set {
			    // Stores the assigned object's VisitProcedureUid into this row's VisitProcedureUid
			    // column.
			    SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
			}
		}
		
		/// <summary>
		/// Unlike VisitProcedure, this resolves inside the read lock and through
		/// Context.GetObjectFromTable rather than the relation. Its setter is identical to
		/// VisitProcedure's.
		/// </summary>
		public virtual VisitProcedure VisitProcedurePreferred 
		{ 
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = Row["VisitProcedureUid"];
					if (val != DBNull.Value)
					    return (VisitProcedure)this.Context.GetObjectFromTable<VisitProcedure>(val);
					 else 
					    return null;
				});
			}
			set 
			{
			    SetRelatedObject(value, "VisitProcedureUid", "VisitProcedureUid");
			}
		}
		


		/// <summary>
		/// Unknown names, including the relation name "VisitProcedure", yield false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
			return  propName == "ObservationOrderUid" ? Row["ObservationOrderUid"] == DBNull.Value
				: propName == "PatientUid" ? Row["PatientUid"] == DBNull.Value
				: propName == "VisitUid" ? Row["VisitUid"] == DBNull.Value
				: propName == "VisitProcedureUid" ? Row["VisitProcedureUid"] == DBNull.Value
				: propName == "VisitDate" ? Row["VisitDate"] == DBNull.Value
				: propName == "Code" ? Row["Code"] == DBNull.Value
				: propName == "ShortDescription" ? Row["ShortDescription"] == DBNull.Value
				: propName == "LongDescription" ? Row["LongDescription"] == DBNull.Value
				: propName == "ObservationUid" ? Row["ObservationUid"] == DBNull.Value
				: propName == "PatientCaseUid" ? Row["PatientCaseUid"] == DBNull.Value
				: propName == "ObservationOrderResultStatus" ? Row["ObservationOrderResultStatus"] == DBNull.Value
				: false;
            });
		}
		
		/// <summary>
		/// True only when both ObservationOrderUid and PatientUid hold values.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return Row["ObservationOrderUid"] != DBNull.Value && Row["PatientUid"] != DBNull.Value; 
			}
		}
		
		/// <summary>
		/// The Guid columns are returned without a DBNull check, while the nullable columns return
		/// null for DBNull. "VisitProcedure" returns the related object, which is null when the key
		/// column is DBNull.
		/// </summary>
		public override object GetProperty(string propName)
		{
			// Use strings rather than constants, as making constants public would be too messy
			switch (propName)
			{
				case "ObservationOrderUid":
					return ObservationOrderUid;
				case "PatientUid":
					return PatientUid;
				case "VisitUid":
					return VisitUid;
				case "VisitProcedureUid":
					return VisitProcedureUid;
				case "VisitDate":
					if( Row["VisitDate"]==DBNull.Value ) return null;
					return VisitDate;
				case "Code":
					if( Row["Code"]==DBNull.Value ) return null;
					return Code;
				case "ShortDescription":
					if( Row["ShortDescription"]==DBNull.Value ) return null;
					return ShortDescription;
				case "LongDescription":
					if( Row["LongDescription"]==DBNull.Value ) return null;
					return LongDescription;
				case "ObservationUid":
					return ObservationUid;
				case "PatientCaseUid":
					return PatientCaseUid;
				case "ObservationOrderResultStatus":
					if( Row["ObservationOrderResultStatus"]==DBNull.Value ) return null;
					return ObservationOrderResultStatus;
				case "VisitProcedure":
					return VisitProcedure;

				default:
					return base.GetProperty(propName);
			}
		}
	}

	#endregion
	#region Object Relation Class ViewObservationOrderRelation

	/// <summary>
	/// As with the item relation, each list method fills a newly created list, so changes to the
	/// returned list do not affect the relation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewObservationOrderRelation : ObjectRelationBase<ViewObservationOrder>
	{
		public ViewObservationOrderRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		
		public ViewObservationOrderRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}
		
		public IEntityObjectList<ViewObservationOrder> GetReadOnlyList()
		{
			var list = EntityMapFactory.CreateEntityList<ViewObservationOrder>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<ViewObservationOrder> GetSortedList(string propName, SortDirection dir)
		{
			var list = EntityMapFactory.CreateEntityList<ViewObservationOrder>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ViewObservationOrder> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = EntityMapFactory.CreateEntityList<ViewObservationOrder>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ViewObservationOrder> GetSortedList(System.Collections.IComparer comparer)
		{
			var list = EntityMapFactory.CreateEntityList<ViewObservationOrder>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		public new IEntityObjectList<ViewObservationOrder> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ViewObservationOrder>)base.Find(qualifierFormat, parameters);
		}
	}

	#endregion
	#region Class ViewObservationOrderFactory

	/// <summary>
	/// Loads ViewObservationOrder entities into the ObjectContext it was built with.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewObservationOrderFactory : ObjectFactoryView<ViewObservationOrder>
	{
		// Explicit Constructor
		public ViewObservationOrderFactory(ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The Guid is wrapped in an array because ReloadObject and FindObject take key values
		/// positionally.
		/// </summary>
		public ViewObservationOrder ReplaceObject(Guid arg0)
		{
			// Explicit strongly typed overload does not need to be overridden			
			return ReloadObject( new object[] {arg0 } );
		}

		public ViewObservationOrder FindObject(Guid arg0) { return FindObject(new object[] {arg0}); }

		public IEntityObjectList<ViewObservationOrder> Find(Qualifier q)
		{
			// Explicit overloads do not need to be overridden
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format and parameters, then delegates to Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ViewObservationOrder> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return Find(q);
		}
			
	

		public IEntityObjectList<ViewObservationOrder> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ViewObservationOrder>)FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<ViewObservationOrder> FindAllObjects()
		{
			// Explicit strongly typed overload does not need to be overridden
			return (IEntityObjectList<ViewObservationOrder>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through Context.ReplaceEntityList rather than the factory's base lookup.
		/// </summary>
		public IEntityObjectList<ViewObservationOrder> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Explicit strongly typed overload does not need to be overridden
			return (IEntityObjectList<ViewObservationOrder>)Context.ReplaceEntityList(sSPName, args);
		}
	}

	#endregion

}

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The concrete entity type the factory returns. Its protected internal constructor limits
	/// creation to this assembly or to subclasses.
	/// </summary>
	public class ViewObservationOrder : ViewObservationOrderBase
	{
		protected internal ViewObservationOrder(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
