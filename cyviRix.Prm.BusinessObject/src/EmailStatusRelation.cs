using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
	#region EmailStatusRelation
	/// <summary>
	/// This class provides specialized functionality for managing the relationship of EmailStatus instances to 
	/// a parent business object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EmailStatusRelation : ObjectRelationBase<EmailStatus>
	{
		/// <summary>
		/// Constructs an instance of EmailStatusRelation by calling the <see cref="Neo.Framework.ObjectRelationBase`1"/> base class constructor.
		/// </summary>
		/// <param name="eo">The owning instance of EmailStatus.</param>
		/// <param name="aRelation">The name of relation.</param>
		public EmailStatusRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// Constructs an instance of EmailStatusRelation by calling the <see cref="Neo.Framework.ObjectRelationBase`1"/> base class constructor.
		/// </summary>
		/// <param name="eo">The owning instance of EmailStatus.</param>
		/// <param name="aRelation">The name of relation.</param>
		/// <param name="updateRule">Underlying update rule specified.</param>
		/// <param name="deleteRule">Underlying delete rule specified.</param>
		public EmailStatusRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// Constructs a collection containing EmailStatus data and cannot be edited, however each item in the collection
		/// can be edited.
		/// </summary>
		/// <returns>Collection of EmailStatus data that cannot be changed.</returns>
		public IEntityObjectList<EmailStatus> GetReadOnlyList()
		{
			// A new list is built per call, so the relation's own collection stays editable; only
			// the returned list's membership is fixed.
			IEntityObjectList<EmailStatus> newList = ObjectContext.EntityMapFactory.CreateEntityList<EmailStatus>();
			CopyToListAndMakeReadOnly(newList);
			return newList;
		}
		/// <summary>
		/// Constructs a sorted collection of EmailStatus data. The collection is sorted based on the specified property name 
		/// and sort direction.
		/// </summary>
		/// <param name="propName">Name of EmailStatus object's property by which to sort.</param>
		/// <param name="dir">Direction in which to sort property given by <i>propName</i>(ascending or descending).</param>
		/// <returns>Sorted collection of EmailStatus data.</returns>
		public IEntityObjectList<EmailStatus> GetSortedList(string propName, SortDirection dir)
		{
			// Sorting works on a copy, so the relation's stored order does not change.
			IEntityObjectList<EmailStatus> newList = ObjectContext.EntityMapFactory.CreateEntityList<EmailStatus>();
			CopyToListAndSort(newList, propName, dir);
			return newList;
		}

		/// <summary>
		/// Constructs a sorted collection of EmailStatus data. The collection is sorted using a series
		/// of propertyNames specified by the <i>propertyNames</i> array.
		/// </summary>
		/// <param name="propertyNames">An array of EmailStatus object properties to sequentially sort by.</param>
		/// <param name="dir">Direction in which to sort properties specified by <i>propertyNames</i>(ascending or descending).</param>
		/// <returns>Sorted collection of EmailStatus data according to multiple EmailStatus properties.</returns>
		public IEntityObjectList<EmailStatus> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			// The first property name decides the order; later names only break ties, and one
			// direction applies to all of them.
			IEntityObjectList<EmailStatus> newList = ObjectContext.EntityMapFactory.CreateEntityList<EmailStatus>();
			CopyToListAndSort(newList, propertyNames, dir);
			return newList;
		}

		/// <summary>
		/// Constructs a sorted collection of EmailStatus data. The order of items in the collection is determined by
		/// an implementation of the <see cref="System.Collections.IComparer"/> interface specified by
		/// <i>comparer</i>.
		/// </summary>
		/// <param name="comparer">Specified implementation of <see cref="System.Collections.IComparer"/>.</param>
		/// <returns>Sorted collection of EmailStatus data.</returns>
		public IEntityObjectList<EmailStatus> GetSortedList(IComparer comparer)
		{
			// The comparer gets untyped items and must cast them to EmailStatus itself.
			IEntityObjectList<EmailStatus> newList = ObjectContext.EntityMapFactory.CreateEntityList<EmailStatus>();
			CopyToListAndSort(newList, comparer);
			return newList;
		}

		/// <summary>
		/// Constructs a list of <see cref="Neo.Core.IEntityObject"/> instances that satisfy the criteria specified by <i>qualifierFormat</i>
		/// and <i>parameters</i>.
		/// The <i>qualifierFormat</i> and <i>parameters</i> list provide a dynamic LINQ "Where" expression that filter
		/// the objects in the underlying collection.
		/// </summary>
		/// <param name="qualifierFormat">A C# where expression.</param>
		/// <param name="parameters">Parameters that can be referenced symbolically in qualifierFormat. The parameter list is zero
		/// based - i.e. the first entry in the parameters list array is accessible as "@0" in the C# where expression.</param>
		/// <returns>A collection of all items satisfying the qualification.</returns>
		public IEntityObjectList<EmailStatus> Find(string qualifierFormat, params object[] parameters)
		{
			// Filters only the statuses held by this relation, not the whole EmailStatus table.
			return (IEntityObjectList<EmailStatus>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
	#region EmailStatusFactory
	/// <summary>
	/// This class provides functionality for creating EmailStatus instances and object retrieval.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class EmailStatusFactory : ObjectFactoryTable<EmailStatus>
	{
		/// <summary>
		/// Constructs an instance of EmailStatusFactory by calling the base class constructor.
		/// </summary>
		/// <param name="context">Instance of Neo.Framework.ObjectContext to be passed to the <see cref="Neo.Framework.ObjectFactoryTable`1"/>  base class constructor.</param>
		public EmailStatusFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Creates a new EmailStatus instance.
		/// </summary>
		/// <param name="pkvalue">Guid to be used as the primary key for this EmailStatus instance.</param>
		/// <returns>The EmailStatus instance.</returns>
		public new EmailStatus CreateObject(Guid pkvalue)
		{
			// The Guid is wrapped in an array because the base factory accepts composite keys.
			return (EmailStatus)base.CreateObject(new object[]{pkvalue});
		}
		/// <summary>
		/// Creates a EmailStatus instance from an existing row in the database.
		/// </summary>
		/// <param name="arg0">Guid of EmailStatus primary key.</param>
		/// <returns>The EmailStatus instance.</returns>
		public new EmailStatus ReplaceObject(Guid arg0)
		{
			// ReloadObject refreshes any copy already in memory from the database instead of
			// making a new one.
			return (EmailStatus)base.ReloadObject(new object[]{arg0});
		}
		/// <summary>
		/// Finds a specific EmailStatus instance.
		/// </summary>
		/// <param name="arg0">Guid of the EmailStatus primary key.</param>
		/// <returns>The EmailStatus instance.</returns>
		public new EmailStatus FindObject(Guid arg0)
		{
			// The single key is passed as a one-element array to match the base signature.
			return (EmailStatus)base.FindObject(new object[]{arg0});
		}
		/// <summary>
		/// Constructs a list of <see cref="Neo.Core.IEntityObject"/> instances that satisfy the specified <see cref="Neo.Core.Qualifier"/> instance, .
		/// </summary>
		/// <param name="q"><see cref="Neo.Core.Qualifier"/> object that determines which items are included in the list.</param>
		/// <returns>A collection of all objects satisfying the specified <see cref="Neo.Core.Qualifier"/>.</returns>
		public new IEntityObjectList<EmailStatus> Find(Qualifier q)
		{
			return (IEntityObjectList<EmailStatus>)base.Find(q);
		}

		/// <summary>
		/// Constructs a list of <see cref="Neo.Core.IEntityObject"/> instances that satisfy the criteria specified by <i>qualifierFormat</i>
		/// and <i>parameters</i>.
		/// The <i>qualifierFormat</i> and <i>parameters</i> list provide a dynamic LINQ "Where" expression that filter
		/// the objects in the underlying collection.
		/// </summary>
		/// <param name="qualifierFormat">A C# where expression.</param>
		/// <param name="parameters">Parameters that can be referenced symbolically in qualifierFormat. The parameter list is zero
		/// based - i.e. the first entry in the parameters list array is accessible as "@0" in the C# where expression.</param>
		/// <returns>A collection of all items satisfying the qualification.</returns>
		public new IEntityObjectList<EmailStatus> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameter placeholders are numbered from "@0", in the order of the parameters array.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<EmailStatus>)base.Find(q);
		}		
		/// <summary>
		/// Constructs a list of <see cref="Neo.Core.IEntityObject"/> instances. This version of FetchEntityList uses the name of a stored procedure.
		/// </summary>
		/// <param name="sSPName">Name of stored procedure to execute.</param>
		/// <param name="args">Arguments of the stored procedure</param>
		/// <returns>A list of EmailStatus objects.</returns>
		public IEntityObjectList<EmailStatus> FetchEntityList(string sSPName, params object[] args)
		{
			// The stored procedure must return columns matching the EmailStatus table for the rows
			// to map.
			return (IEntityObjectList<EmailStatus>)base.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Returns a list of all objects in the table.
		/// </summary>
		/// <returns>A collection of all the table items.</returns>
		public new IEntityObjectList<EmailStatus> FindAllObjects()
		{
			return (IEntityObjectList<EmailStatus>)base.FindAllObjects();
		}

		/// <summary>
		/// Constructs an updated list of <see cref="Neo.Core.IEntityObject"/> instances. The items in the replaced list are from stored procedure results.
		/// </summary>
		/// <param name="sSPName">Name of stored procedure to execute</param>
		/// <param name="args">Arguments of the stored procedure.</param>
		/// <returns>The updated list of EmailStatus objects.</returns>
		public IEntityObjectList<EmailStatus> ReplaceEntityList(String sSPName, params object[] args)
		{
			// Goes through the context, so matching objects already loaded are replaced by the
			// procedure's rows.
			return (IEntityObjectList<EmailStatus>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Constructs a list of <see cref="Neo.Core.IEntityObject"/> instances that satisfy the criteria specified by <i>qualifierFormat</i>
		/// and <i>parameters</i>. However, the number of EmailStatus instances returned is limited to the <i>limit</i>.
		/// The <i>qualifierFormat</i> and <i>parameters</i> list are used to provide a LINQ like expression
		/// to filter the list. 
		/// </summary>
		/// <param name="limit">Maximum number of items to return.</param>
		/// <param name="qualifierFormat">A LINQ expression.</param>
		/// <param name="parameters">Parameters that can be referenced symbolically in qualifierFormat. The parameter list is zero
		/// based - i.e. the first entry in the parameters list array is accessable as "@0" in the LINQ expression.</param>
		/// <returns>A collection of EmailStatus objects.</returns>
		public new IEntityObjectList<EmailStatus> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			// The qualifier is built as in Find, then at most limit rows are returned.
			return (IEntityObjectList<EmailStatus>)base.FindWithLimit(limit, q);
		}
	}
	#endregion
}
