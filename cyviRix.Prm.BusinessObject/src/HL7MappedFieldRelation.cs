/*
 * A typed view over one named relation from an owning entity to its HL7MappedField objects. Each
 * list method creates a new empty list through EntityMapFactory and has the base class copy the
 * relation's members into it, then sort it or make it read-only. Every call returns a separate
 * list, so changes to the relation after a call are not seen in a list returned earlier.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using Neo.Framework;
	using Neo.Core;
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class HL7MappedFieldRelation : ObjectRelationBase<HL7MappedField>
	{
		public HL7MappedFieldRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are System.Data.Rule values and are passed unchanged to the
		/// base relation.
		/// </summary>
		public HL7MappedFieldRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public new IEntityObjectList<HL7MappedField> GetReadOnlyList()
		{
			IEntityObjectList<HL7MappedField> result = ObjectContext.EntityMapFactory.CreateEntityList<HL7MappedField>();
			// The base copies the members into the new list and marks that list read-only.
			CopyToListAndMakeReadOnly(result);
			return result;
		}
		
		public new IEntityObjectList<HL7MappedField> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<HL7MappedField> result = ObjectContext.EntityMapFactory.CreateEntityList<HL7MappedField>();
			// The copy is sorted on the single named property, in the given direction.
			CopyToListAndSort(result, propName, dir);
			return result;
		}

		public new IEntityObjectList<HL7MappedField> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<HL7MappedField> result = ObjectContext.EntityMapFactory.CreateEntityList<HL7MappedField>();
			// The copy is sorted on several properties, in the given direction.
			CopyToListAndSort(result, propertyNames, dir);
			return result;
		}

		public new IEntityObjectList<HL7MappedField> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<HL7MappedField> result = ObjectContext.EntityMapFactory.CreateEntityList<HL7MappedField>();
			// The copy is ordered by the supplied comparer rather than by property names.
			CopyToListAndSort(result, comparer);
			return result;
		}
		
		public new IEntityObjectList<HL7MappedField> Find(string qualifierFormat, params object[] parameters)
		{
			// The qualifier format is passed to the base Find, and the result is cast to the typed
			// list.
			return (IEntityObjectList<HL7MappedField>)base.Find(qualifierFormat, parameters);
		}
	}
}
