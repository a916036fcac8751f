#pragma warning disable 0168
#pragma warning disable 0219
namespace cyviRix.Prm.BusinessObject
		{
			using System;
            using System.Data;
            using System.Collections;
            using System.ComponentModel;
			using Neo.Core;
			using Neo.Core.Util;
			using Neo.Framework;
            using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// <see cref="ViewPersonPhone"/> objects represent a single row within the database.  Often times there is a relationship between
	/// rows in the database.  These relationships are encapsulated in the <see cref="ViewPersonPhoneRelation"/> class.  This class
	/// contains methods to obtain the related rows on the other side of the relation.
	/// </summary>
        
    [ExcludeFromCodeCoverage()]
	public class ViewPersonPhoneRelation : ObjectRelationBase<ViewPersonPhone>
    {
        /// <summary>
        /// Initializes a new <see cref="ViewPersonPhoneRelation"/> object.
        /// </summary>
        /// <param name="eo">The entity object to use for this relation.</param>
        /// <param name="aRelation">The relation that this relation object represents.</param>
        public ViewPersonPhoneRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

        /// <summary>
        /// Initializes a new <see cref="ViewPersonPhoneRelation"/> object.
        /// </summary>
        /// <param name="eo">The entity object to use for this relation.</param>
        /// <param name="aRelation">The relation that this relation object represents.</param>
        /// <param name="updateRule">The <see cref="System.Data.Rule"/> to apply to objects in this relation for Update operations.</param>
        /// <param name="deleteRule">The <see cref="System.Data.Rule"/> to apply to objects in this relation for Delete operations.</param>
        public ViewPersonPhoneRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }


        /// <summary>
        /// Get all <see cref="ViewPersonPhone">ViewPersonPhones</see> as a read-only list from the database.
        /// </summary>
        /// <returns>List representing the <see cref="ViewPersonPhone"/> search results.</returns>
        public IEntityObjectList<ViewPersonPhone> GetReadOnlyList()
        {
            // The list comes from the context's map factory so it has the list type that the
            // view's map declares.
            IEntityObjectList<ViewPersonPhone> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPersonPhone>();
            // The copy is made read-only; callers must not try to add to or remove from the
            // returned list.
            CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Gets a list of <see cref="ViewPersonPhone">ViewPersonPhones</see> that you sort on the given property.
        /// <p/>
        /// This method works by loading all related objects into memory before attempting to sort them.
        /// Therefore, all rows of this type must be loaded into memory before this method is invoked.  If
        /// you find that your object type has to many to make this feasable, you may want to construct a custom
        /// SQL statement.  Future versions of the framework will provide this capability
        /// in a more user friendly way.
        /// </summary>
        /// <param name="propName">The name of the property to sort on.</param>
        /// <param name="dir">The direction to sort on.</param>
        /// <returns>A sorted <see cref="ViewPersonPhone">ViewPersonPhones</see> list.</returns>
        public IEntityObjectList<ViewPersonPhone> GetSortedList(string propName, SortDirection dir)
        {
            // Sorting happens in memory after all related rows are copied, so the cost grows with
            // the size of the relation.
            IEntityObjectList<ViewPersonPhone> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPersonPhone>();
            // propName must be one of the mapped attribute names.
            CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Gets a list of <see cref="ViewPersonPhone">ViewPersonPhones</see> that you sort on the given property list.
        /// <p/>
        /// This method works by loading all related objects into memory before attempting to sort them.
        /// Therefore, all rows of this type must be loaded into memory before this method is invoked.  If
        /// you find that your object type has to many to make this feasable, you may want to construct a custom
        /// SQL statement.  Future versions of the framework will provide this capability
        /// in a more user friendly way.
        /// </summary>
        /// <param name="propertyNames">The name of the properties to sort on.</param>
        /// <param name="dir">The direction to sort on.</param>
        /// <returns>A sorted <see cref="ViewPersonPhone">ViewPersonPhones</see> list.</returns>
        public IEntityObjectList<ViewPersonPhone> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            // Properties are applied in the order given, with one direction for every key.
            IEntityObjectList<ViewPersonPhone> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPersonPhone>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Gets a list of <see cref="ViewPersonPhone">ViewPersonPhones</see> that you sort on the given property list.
        /// <p/>
        /// This method works by loading all related objects into memory before attempting to sort them.
        /// Therefore, all rows of this type must be loaded into memory before this method is invoked.  If
        /// you find that your object type has to many to make this feasable, you may want to construct a custom
        /// SQL statement.  Future versions of the framework will provide this capability
        /// in a more user friendly way.
        /// </summary>
        /// <param name="comparer">The <see cref="IComparer"/> object to use for comparisons.</param>
        /// <returns>A sorted <see cref="ViewPersonPhone">ViewPersonPhones</see> list.</returns>
        public IEntityObjectList<ViewPersonPhone> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<ViewPersonPhone> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewPersonPhone>();
            // The comparer receives ViewPersonPhone objects from this relation.
            CopyToListAndSort(list, comparer);
            return list;
        }

				/// <summary>
        /// Find entity list
		///	A qualifier can be passed to complete the query.  For example,<br/><br/>
		///    
		///  Qualifier:
		/// <c> <br/>  
		/// Column operator value [{AND|OR} Column Opertatr Value]... [$</br> 
		/// </c> <br/>
		/// Operators <br/>
		/// </ br>
		/// <list type="table">
		/// <listheader><term>Operator</term><term>Description</term></listheader>
		/// <item>
		/// <term>=</term>
		/// <term>Exact match</term>
		/// </item>
		/// <item>
		/// <term>!, &lt;&gt;, !=</term>
		/// <term>Not equal</term>
		/// </item>
		/// <item>
		/// <term>&gt;</term>
		/// <term>Greather than</term>
		/// </item>
		/// <item>
		/// <term>&gt;=</term>
		/// <term>Greather than or equal to</term>
		/// </item>
		/// <item>
		/// <term>&lt;</term>
		/// <term>Less than</term>
		/// </item>
		/// <item>
		/// <term>&lt;=</term>
		/// <term>Less than or equal to</term>
		/// </item>
		/// <item>
		/// <term> 
		/// Leading *
		/// <br/>
		/// Trailing *
		/// <br/>
		/// Leading and trailing * </term>
		/// <term>leading wildcard (% on oracle or &lt;&gt;)
		///	training wildcard (% on oracle or &lt;=)
		/// leading and trailing wilcard (% on oracle or &lt; &gt; and &lt;=)
		/// 
		/// </term>
		/// </item>
		/// </list>
		/// <list type="table">
		/// <listheader><term>Conjunction</term><term>Description</term></listheader>
		/// <item>
		/// <term>AND | and</term>
		/// <term>Boolean and</term>
		/// </item>
		/// <item>
		/// <term>OR | or</term>
		/// <term>Boolean or</term>
		/// </item>
		/// </list>
		/// </summary>
		/// <returns>List of related entity objects</returns>
		/// <example>
		/// This example shows how to search for objects with a name of Bill
		/// <code>
		/// IEntityObjectList theList = Find("Name = 'Bill'");
		/// </code>		
		/// </example>
        
		public IEntityObjectList<ViewPersonPhone> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast relies on the base Find returning a list typed for this entity.
            return (IEntityObjectList<ViewPersonPhone>) base.Find(qualifierFormat, parameters);
        }

	}
}
