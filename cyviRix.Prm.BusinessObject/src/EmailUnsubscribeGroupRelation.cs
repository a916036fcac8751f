using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EmailUnsubscribeGroupRelation : ObjectRelationBase<EmailUnsubscribeGroup>
	{
		/// <summary>
		/// This is a typed wrapper over a Neo relation of EmailUnsubscribeGroup objects. The update
		/// and delete rules are passed straight to the base class.
		/// </summary>
		public EmailUnsubscribeGroupRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		public EmailUnsubscribeGroupRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		/// <summary>
		/// Get a read-only list of EmailUnsubscribeGroup in this relation
		/// </summary>
		public IEntityObjectList<EmailUnsubscribeGroup> GetReadOnlyList()
		{
			// Every method here copies the relation into a new list, so changes to the returned
			// list do not affect the relation itself.
			IEntityObjectList<EmailUnsubscribeGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<EmailUnsubscribeGroup>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Get the EmailUnsubscribeGroup relations where the list is sorted
		/// </summary>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<EmailUnsubscribeGroup> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<EmailUnsubscribeGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<EmailUnsubscribeGroup>();
			// propName must name a property that Neo can read through GetProperty on
			// EmailUnsubscribeGroup.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Get the EmailUnsubscribeGroup relations where the list is sorted
		/// </summary>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<EmailUnsubscribeGroup> GetSortedList(string[] propertyNames, SortDirection dir)
{
			IEntityObjectList<EmailUnsubscribeGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<EmailUnsubscribeGroup>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Get the EmailUnsubscribeGroup relations where the list is sorted
		/// </summary>
		/// <returns>IEntityObjectList</returns>
		public IEntityObjectList<EmailUnsubscribeGroup> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<EmailUnsubscribeGroup> list = ObjectContext.EntityMapFactory.CreateEntityList<EmailUnsubscribeGroup>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Find a list of relations matching a qualifier using string format syntax. 
		/// </summary>
		public IEntityObjectList<EmailUnsubscribeGroup> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast relies on the base Find returning the strongly typed list that is built by
			// the entity map.
			return (IEntityObjectList<EmailUnsubscribeGroup>)base.Find(qualifierFormat, parameters);
		}

	}
}
