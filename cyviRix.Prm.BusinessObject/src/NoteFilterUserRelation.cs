/*
 * Typed view of the NoteFilterUser objects reached through one named relation of an entity. Each
 * list method creates a new list from ObjectContext.EntityMapFactory, fills it through a base
 * helper that copies the relation's objects and then either makes the list read-only or sorts it,
 * and returns the new list.
 */
using System.Collections;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// A typed ObjectRelationBase class for NoteFilterUsers.
	/// To customize, override this object in NoteFilterUser.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class NoteFilterUserRelation : ObjectRelationBase<NoteFilterUser>	{
		#region Constructors
		public NoteFilterUserRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public NoteFilterUserRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		#endregion
		/// <summary>
		/// The copy is made read-only, so callers cannot add or remove members through it.
		/// </summary>
		public IEntityObjectList<NoteFilterUser> GetReadOnlyList()
		{
			IEntityObjectList<NoteFilterUser> toreturn = ObjectContext.EntityMapFactory.CreateEntityList<NoteFilterUser>();
			CopyToListAndMakeReadOnly(toreturn);
			return toreturn;
		}
		/// <summary>
		/// Sorts the copy by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<NoteFilterUser> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<NoteFilterUser> toreturn = ObjectContext.EntityMapFactory.CreateEntityList<NoteFilterUser>();
			CopyToListAndSort(toreturn, propName, dir);
			return toreturn;
		}
		/// <summary>
		/// Sorts by several property names, all in the same direction.
		/// </summary>
		public IEntityObjectList<NoteFilterUser> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<NoteFilterUser> toreturn = ObjectContext.EntityMapFactory.CreateEntityList<NoteFilterUser>();
			CopyToListAndSort(toreturn, propertyNames, dir);
			return toreturn;
		}
		/// <summary>
		/// Sorting is left entirely to the comparer supplied by the caller.
		/// </summary>
		public IEntityObjectList<NoteFilterUser> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<NoteFilterUser> toreturn = ObjectContext.EntityMapFactory.CreateEntityList<NoteFilterUser>();
			CopyToListAndSort(toreturn, comparer);
			return toreturn;
		}
		/// <summary>
		/// Hides the base Find only to cast its result to the typed list; the qualifier handling is
		/// the base's.
		/// </summary>
		new public IEntityObjectList<NoteFilterUser> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<NoteFilterUser>)base.Find(qualifierFormat, parameters);
		}
    }
}
