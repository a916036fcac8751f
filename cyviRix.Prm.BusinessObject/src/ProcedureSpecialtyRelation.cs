/*
 * Typed view over a relation from an entity to its ProcedureSpecialty objects. Each Get method
 * creates a new list through the entity map factory and has the base class copy the related
 * objects into it, either made read-only or sorted, so each call returns a new list.
 */
#region ClassHeader
using System;
using System.Data;
using System.Collections;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
#endregion

namespace cyviRix.Prm.BusinessObject 
{
	// Object for the ProcedureSpecialty relation.  
	[ExcludeFromCodeCoverage]
	public  class ProcedureSpecialtyRelation : ObjectRelationBase<cyviRix.Prm.BusinessObject.ProcedureSpecialty>
	{
		public ProcedureSpecialtyRelation(IEntityObject eo, String aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are passed unchanged to the base relation.
		/// </summary>
		public ProcedureSpecialtyRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<ProcedureSpecialty> GetReadOnlyList()
		{
			// The list comes from EntityMapFactory, so its concrete type is the one the framework
			// registers for ProcedureSpecialty.
			IEntityObjectList<ProcedureSpecialty> list = ObjectContext.EntityMapFactory.CreateEntityList<ProcedureSpecialty>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts by one property; the overload below takes several names sorted in the same
		/// direction.
		/// </summary>
		public IEntityObjectList<ProcedureSpecialty> GetSortedList(String propName, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ProcedureSpecialty> list = ObjectContext.EntityMapFactory.CreateEntityList<ProcedureSpecialty>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		public IEntityObjectList<ProcedureSpecialty> GetSortedList(String[] propertyNames, Neo.Core.SortDirection dir)
		{
			IEntityObjectList<ProcedureSpecialty> list = ObjectContext.EntityMapFactory.CreateEntityList<ProcedureSpecialty>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		public IEntityObjectList<ProcedureSpecialty> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ProcedureSpecialty> list = ObjectContext.EntityMapFactory.CreateEntityList<ProcedureSpecialty>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// new hides the base Find, narrowing its result to the typed list with a cast.
		/// </summary>
		public new IEntityObjectList<ProcedureSpecialty> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ProcedureSpecialty>)base.Find(qualifierFormat, parameters);
		}
	}

}
