/*
 * Gives typed access to the RelProviderGraphicNoteRosPE objects reached through one relation of an
 * owning entity. Each list method creates an empty typed list from the context's EntityMapFactory
 * and then hands it to a base-class helper, which copies the related objects in and either marks
 * the list read-only or sorts it. Find forwards to the base query and casts the result to the
 * typed list interface.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System.Resources;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections;
	using System.Collections.Generic;
	using System.Drawing.Design;
	using System.Xml;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using Formatting = System.Xml.Formatting;

	#region RelProviderGraphicNoteRosPE Relation Definition
	[ExcludeFromCodeCoverage]
	public class RelProviderGraphicNoteRosPERelation : ObjectRelationBase<RelProviderGraphicNoteRosPE>
	{
		public RelProviderGraphicNoteRosPERelation(Neo.Core.IEntityObject eo, string aRelation) : base (eo, aRelation)
		{
		}

		public RelProviderGraphicNoteRosPERelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
		{
		}
 		/// <summary>
 		/// Returns a new read-only list, so callers cannot add to or remove from the relation
 		/// through it.
 		/// </summary>
 		public IEntityObjectList<RelProviderGraphicNoteRosPE> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderGraphicNoteRosPE>();
			CopyToListAndMakeReadOnly(list);
			return list;		
		}

		/// <summary>
		/// Sorts a copy by one property; the relation itself is left in its existing order.
		/// </summary>
		public IEntityObjectList<RelProviderGraphicNoteRosPE> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderGraphicNoteRosPE>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Same as the single-property overload, but orders by several property names in turn with
		/// one direction for all.
		/// </summary>
		public IEntityObjectList<RelProviderGraphicNoteRosPE> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderGraphicNoteRosPE>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public IEntityObjectList<RelProviderGraphicNoteRosPE> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<RelProviderGraphicNoteRosPE>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		public IEntityObjectList<RelProviderGraphicNoteRosPE> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast throws InvalidCastException if the base result does not implement the typed
			// list interface.
			return (IEntityObjectList<RelProviderGraphicNoteRosPE>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
}
