/*
 * Hands out typed lists of the ListQuestion objects that one entity reaches through a named
 * relation. Each getter asks the context's entity map factory for a new empty ListQuestion list,
 * lets the base class fill it, either read-only or sorted, and returns it; Find casts the base
 * class's result to the typed list.
 */
using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{

	[ExcludeFromCodeCoverage]
	public class ListQuestionRelation : ObjectRelationBase<ListQuestion>
	{
		public ListQuestionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}

		/// <summary>
		/// Same as the first constructor, but passes explicit update and delete rules to the base
		/// class.
		/// </summary>
		public ListQuestionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{}

		public IEntityObjectList<ListQuestion> GetReadOnlyList()
		{
			// The list comes from the context's factory, so its type matches that context's
			// mapping.
			var entityMapFactory = ObjectContext.EntityMapFactory;
			
			IEntityObjectList<ListQuestion> list = entityMapFactory.CreateEntityList<ListQuestion>();

			base.CopyToListAndMakeReadOnly(list);

			return list;
		}

		public IEntityObjectList<ListQuestion> GetSortedList(string propName, SortDirection dir)
		{
			var entityMapFactory = ObjectContext.EntityMapFactory;
			
			IEntityObjectList<ListQuestion> list = entityMapFactory.CreateEntityList<ListQuestion>();

			base.CopyToListAndSort(list, propName, dir);

			return list;
		}

		/// <summary>
		/// Sorts by several property names, all in one direction.
		/// </summary>
		public IEntityObjectList<ListQuestion> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var entityMapFactory = ObjectContext.EntityMapFactory;
			
			IEntityObjectList<ListQuestion> list = entityMapFactory.CreateEntityList<ListQuestion>();

			base.CopyToListAndSort(list, propertyNames, dir);

			return list;
		}

		/// <summary>
		/// The comparer alone decides the order.
		/// </summary>
		public IEntityObjectList<ListQuestion> GetSortedList(IComparer comparer)
		{
			var entityMapFactory = ObjectContext.EntityMapFactory;
			
			IEntityObjectList<ListQuestion> list = entityMapFactory.CreateEntityList<ListQuestion>();

			base.CopyToListAndSort(list, comparer);

			return list;
		}

		public IEntityObjectList<ListQuestion> Find(string qualifierFormat, params object[] parameters)
		{
			// The explicit cast throws InvalidCastException if the base class returns a list that
			// is not a ListQuestion list.
			return (IEntityObjectList<ListQuestion>)base.Find(qualifierFormat, parameters);
		}
	} // End of ListQuestionRelation
} // End of namespace
