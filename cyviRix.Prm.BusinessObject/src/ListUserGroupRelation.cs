/*
 * Typed wrapper over ObjectRelationBase for a one-to-many link whose two ends are both
 * ListUserGroup, tied to an owning entity object and a relation name. Each read method creates a
 * fresh, empty entity list through the static ObjectContext.EntityMapFactory, lets a base helper
 * copy the related objects into it, and returns that list, so callers get a separate list rather
 * than the relation itself.
 */
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// One-To-Many ListUserGroup -&gt; ListUserGroup
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListUserGroupRelation : ObjectRelationBase<ListUserGroup>
	{
		#region Constructors
		public ListUserGroupRelation(IEntityObject eo, 
									string aRelation)
			: base(eo, aRelation)
		{
		}

			
		/// <summary>
		/// The update and delete rules are System.Data.Rule values passed on to the base relation.
		/// </summary>
		public ListUserGroupRelation(IEntityObject eo, 
									string aRelation, 
									System.Data.Rule updateRule, 
									System.Data.Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#endregion


		#region Public Abstract implementation
		public IEntityObjectList<ListUserGroup> GetReadOnlyList()
		{
			IEntityObjectList<ListUserGroup> list = (IEntityObjectList<ListUserGroup>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListUserGroup>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
	
	
		/// <summary>
		/// This sorts by a single property name in the given direction; the overloads below take
		/// several property names or an IComparer.
		/// </summary>
		public IEntityObjectList<ListUserGroup> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListUserGroup> list = (IEntityObjectList<ListUserGroup>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListUserGroup>();	
			CopyToListAndSort(list, propName, dir);
			return list;
		}

			
		public IEntityObjectList<ListUserGroup> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListUserGroup> list = (IEntityObjectList<ListUserGroup>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListUserGroup>();	
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
			
		public IEntityObjectList<ListUserGroup> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListUserGroup> list = (IEntityObjectList<ListUserGroup>)Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListUserGroup>();	
			CopyToListAndSort(list, comparer);
			return list;
		}

		public IEntityObjectList<ListUserGroup> Find(string qualifierFormat, params object[] parameters)
		{
			// The base result is cast to the typed list interface.
			return (IEntityObjectList<ListUserGroup>)base.Find(qualifierFormat, parameters);
		}

		#endregion
	}
}
