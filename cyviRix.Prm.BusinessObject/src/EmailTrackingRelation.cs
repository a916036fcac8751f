/*
 * A typed EmailTracking view of a relation held by an entity, built on ObjectRelationBase. Each
 * list method asks ObjectContext.EntityMapFactory for a new empty EmailTracking list. It then
 * fills that list through a base helper that either makes it read-only or sorts it, and returns
 * the new list. Find narrows the related objects by a formatted qualifier and casts the base
 * result to the typed list.
 */
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class EmailTrackingRelation : ObjectRelationBase<EmailTracking>
    {	
		#region Constructors	

		public EmailTrackingRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }
		/// <summary>
		/// Takes the update and delete rules, as the relation fields in EmailTrackingBase pass
		/// them. The shorter constructor leaves the rules to the base class.
		/// </summary>
		public EmailTrackingRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }
		#endregion // Constructors

		#region Public Methods

		public IEntityObjectList<EmailTracking> GetReadOnlyList()
		{
			IEntityObjectList<EmailTracking> lst = ObjectContext.EntityMapFactory.CreateEntityList<EmailTracking>();
			CopyToListAndMakeReadOnly(lst);
			return lst;
		}
		
		/// <summary>
		/// Sorts by one property name in the given direction. The overloads below sort by several
		/// property names or by a caller-supplied IComparer.
		/// </summary>
		public IEntityObjectList<EmailTracking> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<EmailTracking> lst = ObjectContext.EntityMapFactory.CreateEntityList<EmailTracking>();
			CopyToListAndSort(lst, propName, dir);
			return lst;
		}

		public IEntityObjectList<EmailTracking> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<EmailTracking> lst = ObjectContext.EntityMapFactory.CreateEntityList<EmailTracking>();
			CopyToListAndSort(lst, propertyNames, dir);
			return lst;
		}		

		public IEntityObjectList<EmailTracking> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<EmailTracking> lst = ObjectContext.EntityMapFactory.CreateEntityList<EmailTracking>();
			CopyToListAndSort(lst, comparer);
			return lst;
		}
		
		///<summary>
		///Retrieves a list of EmailTracking objects
		///</summary>
		public IEntityObjectList<EmailTracking> Find(string qualifierFormat, params object[] parameters)
		{

			return (IEntityObjectList<EmailTracking>)base.Find(qualifierFormat, parameters);
		}
		#endregion
    }
}
