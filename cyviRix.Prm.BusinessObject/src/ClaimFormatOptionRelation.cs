/*
 * Exposes the ClaimFormatOption objects that one entity holds under a named relation as typed
 * lists. Each list method gets a new, empty list from the entity map factory, has the base class
 * copy the relation's members into it, and returns it. Callers therefore get a separate list and
 * not the relation's own storage.
 */
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ClaimFormatOptionRelation : ObjectRelationBase<ClaimFormatOption>
	{
		public ClaimFormatOptionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		public ClaimFormatOptionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) { }

		public IEntityObjectList<ClaimFormatOption> GetReadOnlyList()
		{
			IEntityObjectList<ClaimFormatOption> list = ObjectContext.EntityMapFactory.CreateEntityList<ClaimFormatOption>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		public IEntityObjectList<ClaimFormatOption> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ClaimFormatOption> objList = ObjectContext.EntityMapFactory.CreateEntityList<ClaimFormatOption>();
			CopyToListAndSort(objList, propName, dir);
			return objList;
		}

		/// <summary>
		/// All named properties are sorted in the same direction.
		/// </summary>
		public IEntityObjectList<ClaimFormatOption> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ClaimFormatOption> objList = ObjectContext.EntityMapFactory.CreateEntityList<ClaimFormatOption>();
			CopyToListAndSort(objList, propertyNames, dir);
			return objList;
		}

		/// <summary>
		/// The order comes entirely from the caller's comparer.
		/// </summary>
		public IEntityObjectList<ClaimFormatOption> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ClaimFormatOption> objList = ObjectContext.EntityMapFactory.CreateEntityList<ClaimFormatOption>();
			CopyToListAndSort(objList, comparer);
			return objList;
		}
		
		public IEntityObjectList<ClaimFormatOption> Find(string qualifierFormat, params object[] parameters)
		{			
			// The explicit cast narrows the base result to the typed list and throws
			// InvalidCastException if the base returns another list type.
			return (IEntityObjectList<ClaimFormatOption>)base.Find(qualifierFormat, parameters);		
		}
	}
}
