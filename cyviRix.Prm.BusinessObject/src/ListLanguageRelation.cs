using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a(n) ListLanguage relation.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class ListLanguageRelation
		: ObjectRelationBase<ListLanguage>
		{
		/// <summary>
		/// Initializes a new instance of the ListLanguageRelation class.
		/// </summary>
		/// <param name="eo">Entity object which the type navigates from.</param>
		/// <param name="aRelation">Relation name.</param>
		/// <exception cref="Neo.Core.ObjectContextMismatchException">The specified ListLanguage entity relation at runtime.</exception>
		public ListLanguageRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
			{
			}

		/// <summary>
		/// Initializes a new instance of the ListLanguageRelation class.
		/// </summary>
		/// <param name="eo">Entity object which the type navigates from.</param>
		/// <param name="aRelation">Relation name.</param>
		/// <param name="updateRule">The update rule to be applied by this ListLanguage relation.</param>
		/// <param name="deleteRule">The delete rule to be applied by this ListLanguage relation.</param>
		/// <exception cref="Neo.Core.ObjectContextMismatchException">The specified ListLanguage entity relation at runtime.</exception>
		public ListLanguageRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
			{
			}

		/// <summary>
		/// Gets an enumerable read only list of ListLanguage.
		/// </summary>
		/// <returns>An enumerable read only list of ListLanguage.</returns>
		/// <exception cref="Neo.Core.ObjectContextException">This object has not been associated with an Object Context prior to this call.</exception>
		public IEntityObjectList<ListLanguage> GetReadOnlyList()
			{
			// Each call builds a new list from the context's map factory, so the relation's own
			// contents are never exposed for editing.
			IEntityObjectList<ListLanguage> list = ObjectContext.EntityMapFactory.CreateEntityList<ListLanguage>();
			// The copy is made read-only; changes to the relation afterwards do not appear in it.
			base.CopyToListAndMakeReadOnly(list);
			return (list);
			}

		/// <summary>
		/// Gets a collection of ListLanguage sorted by a property value.
		/// </summary>
		/// <param name="propName">The property name to sort by.</param>
		/// <param name="dir">The sort direction.</param>
		/// <returns>An enumerable read only list of ListLanguage.</returns>
		/// <exception cref="Neo.Core.ObjectContextException">This object has not been associated with an Object Context prior to this call.</exception>
		public IEntityObjectList<ListLanguage> GetSortedList(string propName, SortDirection dir)
			{
			IEntityObjectList<ListLanguage> list = ObjectContext.EntityMapFactory.CreateEntityList<ListLanguage>();
			// Sorts a copy by one property; the relation's own order is left unchanged.
			base.CopyToListAndSort(list, propName, dir);
			return (list);
			}

		/// <summary>
		/// Gets a collection of ListLanguage objects sorted by an array of property values.
		/// </summary>
		/// <param name="propertyNames">An array of property names to sort by.</param>
		/// <param name="dir">The sort direction.</param>
		/// <returns>An enumerable read only list of ListLanguage.</returns>
		/// <exception cref="Neo.Core.ObjectContextException">This object has not been associated with an Object Context prior to this call.</exception>
		public IEntityObjectList<ListLanguage> GetSortedList(string[] propertyNames, SortDirection dir)
			{
			IEntityObjectList<ListLanguage> list = ObjectContext.EntityMapFactory.CreateEntityList<ListLanguage>();
			// Property names are applied in array order, with later names breaking ties, all in
			// the same direction.
			base.CopyToListAndSort(list, propertyNames, dir);
			return (list);
			}

		/// <summary>
		/// Gets a collection of ListLanguage objects sorted by the specified comparer.
		/// </summary>
		/// <param name="comparer">The comparison object used to determine how to sort the items.</param>
		/// <returns>A collection of ListLanguage objects that has been ordered.</returns>
		/// <exception cref="Neo.Core.ObjectContextException">This object has not been associated with an Object Context prior to this call.</exception>
		public IEntityObjectList<ListLanguage> GetSortedList(IComparer comparer)
			{
			IEntityObjectList<ListLanguage> list = ObjectContext.EntityMapFactory.CreateEntityList<ListLanguage>();
			// The comparer receives ListLanguage objects and must handle every item in the
			// relation.
			base.CopyToListAndSort(list, comparer);
			return (list);
			}

		/// <summary>
		/// Returns a collection of ListLanguage objects from a search template.
		/// </summary>
		/// <param name="qualifierFormat">Format string containing the search template</param>
		/// <param name="parameters">Argument replacement values.</param>
		/// <returns>A collection of ListLanguage objects.</returns>
		/// <exception cref="Neo.Core.ObjectContextException">This object has not been associated with an Object Context prior to this call.</exception>
		public IEntityObjectList<ListLanguage> Find(string qualifierFormat, params object [] parameters)
			{
			// The search runs within this relation's objects and uses the same {n} placeholder
			// format as the factories.
			return (IEntityObjectList<ListLanguage>) base.Find(qualifierFormat, parameters);
			}
		}
	}
