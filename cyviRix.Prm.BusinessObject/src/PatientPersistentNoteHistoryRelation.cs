using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines an ObjectRelation class for PatientPersistentNoteHistory
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PatientPersistentNoteHistoryRelation : ObjectRelationBase <PatientPersistentNoteHistory>
	{
		#region Constructors
		/// <summary>
		/// Constructs a Relation for PatientPersistentNoteHistory
		/// </summary>
		/// <remarks>
		/// You should never need to invoke this constructor in an application.  The 
		/// framework uses this constructor in the generated property accessor methods for
		/// EntityObject relations.
		/// </remarks>
		/// <param name="eo">The object that this relation belongs to</param>
		/// <param name="aRelation">The name of the relation</param>
		public PatientPersistentNoteHistoryRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
		/// <summary>
		/// Constructs a Relation for PatientPersistentNoteHistory
		/// </summary>
		/// <remarks>
		/// You should never need to invoke this constructor in an application.  The 
		/// framework uses this constructor in the generated property accessor methods for
		/// EntityObject relations.
		/// </remarks>
		/// <param name="eo">The object that this relation belongs to</param>
		/// <param name="aRelation">The name of the relation</param>
		/// <param name="deleteRule">The delete propagation rule</param>
		/// <param name="updateRule">The update propagation rule</param>
		public PatientPersistentNoteHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}
		#endregion

		#region Type Safe List Methods

		/// <summary>
		/// Enumerates this relation list as a read-only collection.
		/// </summary>
		/// <remarks>
		/// This type safe method simply calls GetReadOnlyList in the base class to make the object
		/// read-only
		/// </remarks>
		/// <returns>Read-only list of entity objects</returns>
		public IEntityObjectList<PatientPersistentNoteHistory> GetReadOnlyList()
		{
			// A new typed list is created for each call, so later changes to the relation do not
			// change a list already returned.
			IEntityObjectList<PatientPersistentNoteHistory> aList = ObjectContext.EntityMapFactory.CreateEntityList<PatientPersistentNoteHistory>();
			base.CopyToListAndMakeReadOnly(aList);
			return aList;
		}

		/// <summary>
		/// Enumerates this relation in a sorted list.
		/// </summary>
		/// <remarks>
		/// This type safe method simply calls GetSortedList in the base class to sort the
		/// internal cache by the specified property.
		/// </remarks>
		/// <param name="propName">The persistent name for the property on which to sort</param>
		/// <param name="dir">The direction to sort by</param>
		/// <returns>A sorted enumeration</returns>
		public IEntityObjectList<PatientPersistentNoteHistory> GetSortedList(string propName, SortDirection dir)
		{
			// The relation's cached objects are copied and sorted into a new list, so the relation
			// itself is not reordered.
			IEntityObjectList<PatientPersistentNoteHistory> aList = ObjectContext.EntityMapFactory.CreateEntityList<PatientPersistentNoteHistory>();
			base.CopyToListAndSort(aList, propName, dir);
			return aList;
		}

		/// <summary>
		/// Enumerates this relation in a sorted list.
		/// </summary>
		/// <remarks>
		/// This type safe method simply calls GetSortedList in the base class to sort the
		/// internal cache by the specified properties.
		/// </remarks>
		/// <param name="propertyNames">The persistent names for the properties on which to sort</param>
		/// <param name="dir">The direction to sort by</param>
		/// <returns>A sorted enumeration</returns>
		public IEntityObjectList<PatientPersistentNoteHistory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// The properties are applied in array order, all in the same direction.
			IEntityObjectList<PatientPersistentNoteHistory> aList = ObjectContext.EntityMapFactory.CreateEntityList<PatientPersistentNoteHistory>();
			base.CopyToListAndSort(aList, propertyNames, dir);
			return aList;
		}

		/// <summary>
		/// Enumerates this relation in a sorted list.
		/// </summary>
		/// <remarks>
		/// This type safe method simply calls GetSortedList in the base class to sort the
		/// internal cache using the specified comparer.
		/// </remarks>
		/// <param name="comparer">The comparer to use to sort the relation</param>
		/// <returns>A sorted enumeration</returns>
		public IEntityObjectList<PatientPersistentNoteHistory> GetSortedList(IComparer comparer)
		{
			// The comparer receives untyped objects, so it has to handle
			// PatientPersistentNoteHistory instances itself.
			IEntityObjectList<PatientPersistentNoteHistory> aList = ObjectContext.EntityMapFactory.CreateEntityList<PatientPersistentNoteHistory>();
			base.CopyToListAndSort(aList, comparer);
			return aList;
		}

		/// <summary>
		/// Finds a list of objects in this relation using a qualifier.
		/// </summary>
		/// <remarks>
		/// This type safe method simply calls Find in the base class to perform an in-memory 
		/// qualification.
		/// </remarks>
		/// <param name="qualifierFormat">A format string for a qualifier</param>
		/// <param name="parameters">parameters to the format string</param>
		/// <returns>A filtered enumeration</returns>
		public IEntityObjectList<PatientPersistentNoteHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// The filter is applied in memory to the objects already in this relation; the
			// database is not queried.
			return (IEntityObjectList<PatientPersistentNoteHistory>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}
}
