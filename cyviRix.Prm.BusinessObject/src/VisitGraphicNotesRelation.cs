using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region VisitGraphicNotesRelation

	/// <summary>
	/// Represents the non-generic object relation for <see cref="VisitGraphicNotes"/>.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "Neo.Framework.ObjectRelationBase", Justification = "Auto-generated code requires an exemption.")]
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitGraphicNotesRelation : ObjectRelationBase<VisitGraphicNotes>
	{
		#region Constructor

		/// <summary>
		/// Initializes a new VisitGraphicNotesRelation.
		/// </summary>
		/// <param name="eo">The object whose non-generic relations are to be handled</param>
		/// <param name="aRelation">The name of the non-generic relation</param>
		public VisitGraphicNotesRelation(Neo.Core.IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}

		/// <summary>
		/// Initializes a new VisitGraphicNotesRelation.
		/// </summary>
		/// <param name="eo">The object whose non-generic relations are to be handled</param>
		/// <param name="aRelation">The name of the non-generic relation</param>
		/// <param name="updateRule">On update tbe action to take in case of a property having its value updated</param>
		/// <param name="deleteRule">On delete tbe action to take in case of a property having its value changed</param>
		public VisitGraphicNotesRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// Gets a read-only list.
		/// </summary>
		/// <returns>A read-only list</returns>
		public IEntityObjectList<VisitGraphicNotes> GetReadOnlyList()
		{
			// The returned list is a read-only copy, so changes to it do not reach the relation.
			IEntityObjectList<VisitGraphicNotes> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitGraphicNotes>();
			base.CopyToListAndMakeReadOnly(aList);
			return aList;		}

		/// <summary>
		/// Gets a new list sorted on a given property
		/// </summary>
		/// <param name="propName">The property name</param>
		/// <param name="dir">The sort direction</param>
		/// <returns>A new list sorted on the specified property</returns>
		public IEntityObjectList<VisitGraphicNotes> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			// A new sorted list is returned and the relation's own order is left unchanged.
			IEntityObjectList<VisitGraphicNotes> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitGraphicNotes>();
			base.CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		/// <summary>
		/// Gets a new list sorted using the provided property names.
		/// </summary>
		/// <param name="propertyNames">List of property names. If two objects are equal
		/// according to the first property's rule, then the next property is used to sort.</param>
		/// <param name="dir">The sort direction</param>
		/// <returns>A new list sorted according to the properties in propertyNames</returns>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "Neo.Framework.ObjectRelationBase.CopyToListAndSort", Justification = "Written and tested not to flag a warning.")]
		public IEntityObjectList<VisitGraphicNotes> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			// Later property names only break ties left by earlier ones.
			IEntityObjectList<VisitGraphicNotes> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitGraphicNotes>();
			base.CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		/// <summary>
		/// Gets a new list sorted using the provided IComparer.
		/// </summary>
		/// <param name="comparer">An IComparer</param>
		/// <returns>A new list sorted using comparer</returns>
		public IEntityObjectList<VisitGraphicNotes> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<VisitGraphicNotes> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<VisitGraphicNotes>();
			base.CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Queries the database using a formatted filter
		/// </summary>
		/// <param name="qualifierFormat">The filtering expression format</param>
		/// <param name="parameters">The parameters in the format</param>
		/// <returns>The list of resulting objects</returns>
		public IEntityObjectList<VisitGraphicNotes> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list; this assumes the base builds the list
			// through this entity's map.
			return (IEntityObjectList<VisitGraphicNotes>)base.Find(qualifierFormat, parameters);
		}

		#endregion
	}
	
	#endregion
}
