/*
 * Gives typed access to the VisitExercise objects reached from an owning entity through a named
 * relation. Each list method asks the EntityMapFactory for a new empty list, lets the base copy
 * the related objects into it, and returns it.
 */
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class VisitExerciseRelation : ObjectRelationBase<VisitExercise>
	{
		public VisitExerciseRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		/// <summary>
		/// Passes the update and delete rules through to the base along with the owner and relation
		/// name.
		/// </summary>
		public VisitExerciseRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Each call builds a new list, so the returned copy does not change when the relation
		/// changes later.
		/// </summary>
		public IEntityObjectList<VisitExercise> GetReadOnlyList()
		{
			var relatedList = ObjectContext.EntityMapFactory.CreateEntityList<VisitExercise>();
			base.CopyToListAndMakeReadOnly(relatedList);
			return relatedList;
		}
		/// <summary>
		/// Overloads differ only in how the base sorts: by one property, by several properties, or
		/// by a comparer.
		/// </summary>
		public IEntityObjectList<VisitExercise> GetSortedList(string propName, SortDirection dir)
		{
			var relatedList = ObjectContext.EntityMapFactory.CreateEntityList<VisitExercise>();
			base.CopyToListAndSort(relatedList, propName, dir);
			return relatedList;
		}
		public IEntityObjectList<VisitExercise> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var relatedList = ObjectContext.EntityMapFactory.CreateEntityList<VisitExercise>();
			base.CopyToListAndSort(relatedList, propertyNames, dir);
			return relatedList;
		}
		public IEntityObjectList<VisitExercise> GetSortedList(System.Collections.IComparer comparer)
		{
			var relatedList = ObjectContext.EntityMapFactory.CreateEntityList<VisitExercise>();
			base.CopyToListAndSort(relatedList, comparer);
			return relatedList;
		}
		/// <summary>
		/// Hides the base Find with a typed result; the cast throws if the base returns a list of
		/// another type.
		/// </summary>
		public new IEntityObjectList<VisitExercise> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<VisitExercise>)base.Find(qualifierFormat, parameters);
		}
	}
}
