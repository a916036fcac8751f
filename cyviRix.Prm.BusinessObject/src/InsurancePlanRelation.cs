/*
 * Gives typed access to InsurancePlan entities over Neo.Framework base classes. The relation class
 * copies its related objects into new lists made by the context's EntityMapFactory, either
 * read-only or sorted. The factory wraps a Guid key in a one-element object array and turns format
 * strings into a Qualifier before passing each call to its base class. Results from the base come
 * back untyped and are cast to IEntityObjectList<InsurancePlan>.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using System;
    using System.Data;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using BO = Neo.Framework; 

	#region Object Relations

	[ExcludeFromCodeCoverage]
	public class InsurancePlanRelation : Neo.Framework.ObjectRelationBase<InsurancePlan>
	{
		public InsurancePlanRelation(IEntityObject eo, string aRelation):base(eo, aRelation) {}

		public InsurancePlanRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo,  aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Each call fills a newly created list, so the caller gets a separate list rather than the
		/// relation's own collection.
		/// </summary>
		public IEntityObjectList<InsurancePlan> GetReadOnlyList()
		{
			IEntityObjectList<InsurancePlan> list = ObjectContext.EntityMapFactory.CreateEntityList<InsurancePlan>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<InsurancePlan> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<InsurancePlan> list = ObjectContext.EntityMapFactory.CreateEntityList<InsurancePlan>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Same as the single-property overload, but sorts on several property names in one
		/// direction.
		/// </summary>
		public IEntityObjectList<InsurancePlan> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<InsurancePlan> list = ObjectContext.EntityMapFactory.CreateEntityList<InsurancePlan>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<InsurancePlan> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<InsurancePlan> list = ObjectContext.EntityMapFactory.CreateEntityList<InsurancePlan>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Declared with new, so this typed version runs only when called through an
		/// InsurancePlanRelation reference; the cast through object throws InvalidCastException if
		/// the base result is not an IEntityObjectList&lt;InsurancePlan&gt;.
		/// </summary>
		public new IEntityObjectList<InsurancePlan> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<InsurancePlan>)(object)base.Find(qualifierFormat, parameters);
		}

	}

	#endregion

	#region Object Factory
	
	[ExcludeFromCodeCoverage]
	public class InsurancePlanFactory : Neo.Framework.ObjectFactoryTable<InsurancePlan>
	{
		public InsurancePlanFactory(ObjectContext context):base(context)
		{
		}

		
		/// <summary>
		/// The key becomes a one-element array, e.g. CreateObject(id) passes new object[]{ id } to
		/// the base.
		/// </summary>
		public InsurancePlan CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[]{pkvalue});
		}		
		/// <summary>
		/// Delegates to the base ReloadObject with the same one-element key array.
		/// </summary>
		public InsurancePlan ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] {arg0} );
		}
		public InsurancePlan FindObject(System.Guid arg0)
		{
			return (InsurancePlan)FindObject(new object[] {arg0});
		}

		public IEntityObjectList<InsurancePlan> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Builds a Qualifier from the format and parameters, then runs the same base query as
		/// Find(Qualifier).
		/// </summary>
		public IEntityObjectList<InsurancePlan> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<InsurancePlan> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<InsurancePlan>)(object)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<InsurancePlan> FindAllObjects()
		{
			// Uses as rather than a cast, so a result of another type gives null instead of
			// throwing.
			return base.FindAllObjects() as IEntityObjectList<InsurancePlan>;
		}

		public IEntityObjectList<InsurancePlan> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<InsurancePlan>)(object)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<InsurancePlan> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters); 
			return (IEntityObjectList<InsurancePlan>)(object)base.FindWithLimit(limit, qualifier);
		}

	}

	#endregion

}
