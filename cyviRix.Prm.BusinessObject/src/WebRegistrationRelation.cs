/*
 * Provides a typed wrapper over the Neo relation base for a collection of WebRegistration children
 * of one entity. Each list method asks the context's EntityMapFactory for a fresh empty
 * WebRegistration list and lets the base class fill it, either copied and made read-only or copied
 * and sorted, so every call returns a new list object.
 */
#region Using Directives

using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;


#endregion

namespace cyviRix.Prm.BusinessObject
{
	//******
	//  WebRegistration: Child Relation
	//******
	[ExcludeFromCodeCoverage]
	public class WebRegistrationRelation : ObjectRelationBase<WebRegistration>
	{
		public WebRegistrationRelation(IEntityObject eo, String aRelation) : base(eo, aRelation)
		{
		}
		public WebRegistrationRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// The list is created through ObjectContext.EntityMapFactory so that it has the
		/// WebRegistration list type; the base class then copies the members in and makes it
		/// read-only.
		/// </summary>
		public IEntityObjectList<WebRegistration> GetReadOnlyList()
		{
			IEntityObjectList<WebRegistration> list = ObjectContext.EntityMapFactory.CreateEntityList<WebRegistration>();
			base.CopyToListAndMakeReadOnly(list);
		
			return list;
		}
		/// <summary>
		/// The base class copies the members in and sorts them by the one named property in the
		/// given direction.
		/// </summary>
		public IEntityObjectList<WebRegistration> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<WebRegistration> list = ObjectContext.EntityMapFactory.CreateEntityList<WebRegistration>();
			base.CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Works like the single-name overload, but sorts by several property names in the given
		/// direction.
		/// </summary>
		public IEntityObjectList<WebRegistration> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<WebRegistration> list = ObjectContext.EntityMapFactory.CreateEntityList<WebRegistration>();
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		/// <summary>
		/// The order comes entirely from the supplied comparer, which is applied to the copied
		/// members.
		/// </summary>
		public IEntityObjectList<WebRegistration> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<WebRegistration> list = ObjectContext.EntityMapFactory.CreateEntityList<WebRegistration>();
			base.CopyToListAndSort(list, comparer);
		
			return list;
		}
		/// <summary>
		/// Hides the base Find with a typed version that only casts the result.
		/// </summary>
		public new IEntityObjectList<WebRegistration> Find(string qualifierFormat, params object[] parameters)
		{		
			return (IEntityObjectList<WebRegistration>)base.Find(qualifierFormat, parameters);
		}
	}
}
