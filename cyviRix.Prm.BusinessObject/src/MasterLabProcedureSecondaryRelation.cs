/*
 * Gives a typed view of the MasterLabProcedureSecondary objects reached through a named relation
 * of one entity. Each list method creates an empty typed list through
 * ObjectContext.EntityMapFactory and has the ObjectRelationBase fill it. The base then either
 * makes that list read-only or sorts it before it is returned.
 */
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MasterLabProcedureSecondaryRelation : ObjectRelationBase<MasterLabProcedureSecondary>
	{
		public MasterLabProcedureSecondaryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules go to the base unchanged, while the two-argument constructor
		/// leaves their choice to the base.
		/// </summary>
		public MasterLabProcedureSecondaryRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<MasterLabProcedureSecondary> GetReadOnlyList()
		{
			IEntityObjectList<MasterLabProcedureSecondary> entities = ObjectContext.EntityMapFactory.CreateEntityList<MasterLabProcedureSecondary>();
			CopyToListAndMakeReadOnly(entities);
			return entities;
		}

		public IEntityObjectList<MasterLabProcedureSecondary> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<MasterLabProcedureSecondary> entities = ObjectContext.EntityMapFactory.CreateEntityList<MasterLabProcedureSecondary>();
			// Sorts by one property name. The overloads below take several names or an IComparer
			// and fill the list the same way.
			CopyToListAndSort(entities, propName, dir);
			return entities;
		}
		
		public IEntityObjectList<MasterLabProcedureSecondary> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MasterLabProcedureSecondary> entities = ObjectContext.EntityMapFactory.CreateEntityList<MasterLabProcedureSecondary>();
			CopyToListAndSort(entities, propertyNames, dir);
			return entities;
		}

		public IEntityObjectList<MasterLabProcedureSecondary> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<MasterLabProcedureSecondary> entities = ObjectContext.EntityMapFactory.CreateEntityList<MasterLabProcedureSecondary>();
			CopyToListAndSort(entities, comparer);
			return entities;
		}

		public IEntityObjectList<MasterLabProcedureSecondary> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find result is cast, so a list of another type throws InvalidCastException.
			return (IEntityObjectList<MasterLabProcedureSecondary>)base.Find(qualifierFormat, parameters);
		}
	}
}
