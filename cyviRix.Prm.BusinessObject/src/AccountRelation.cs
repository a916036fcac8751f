using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
	/// Generated code for class <see cref='AccountRelation'/>. This is used to traverse relationships between objects that are controlled by the Neo Data and Configuration Management System.
	/// </summary>
	/// <remarks>
		/// Use this class to traverse relationships between instances of type Account. You can get objects that are related to the current Account or set the relationship. You can also remove objects that are related to the object in the relationship.
		/// </remarks>
	[ExcludeFromCodeCoverage]
	public class AccountRelation : ObjectRelationBase<Account>
	{
		/// <summary>
		/// Binds the relation named by aRelation on eo, leaving the update and delete rules to the
		/// base class.
		/// </summary>
		public AccountRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Same binding, but with explicit update and delete rules for the relationship, such as
		/// the Rule values AccountMap passes when it builds RelationInfo entries.
		/// </summary>
		public AccountRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}
		/// <summary>
		/// Gets a read-only list that contains all of the objects currently bound by the relationship.  You can use the list to call methods on the related objects but you can not add or remove objects using this method.
		/// </summary>
		/// <returns>
		/// Returns a read-only list of type <see cref="Neo.Core.IEntityObjectList"/>.
		/// </returns>
		/// <remarks>
			/// In cases where you only need to look at related objects, the best performance is achieved by using this method rather than getting an object's related objects. However, the read only list is valid only as long as all of the related objects remain bound by the relationship. If any object changes (which may result in the removal of the object from the relationship), then you will need to call this method to get a read-only list of the currently related objects.
			/// </remarks>
		public IEntityObjectList<Account> GetReadOnlyList()
		{
			// A fresh list is created on each call, so a returned read-only list does not follow
			// later changes to the relationship.
			var list = ObjectContext.EntityMapFactory.CreateEntityList<Account>();
			// The list is filled and then made read-only, which is why callers cannot add or
			// remove objects through it.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

	    /// <summary>
	    /// Sorts a copy of the related objects by one property; the relationship itself keeps its
	    /// order.
	    /// </summary>
	    public IEntityObjectList<Account> GetSortedList(string propName, SortDirection dir)
		{
		    var list = ObjectContext.EntityMapFactory.CreateEntityList<Account>();
			CopyToListAndSort(list, propName, dir);
		    return list;
		}

	    /// <summary>
	    /// Sorts by several property names in order, all in the same direction.
	    /// </summary>
	    public IEntityObjectList<Account> GetSortedList(string[] propertyNames, SortDirection dir)
		{
		    var list = ObjectContext.EntityMapFactory.CreateEntityList<Account>();
			CopyToListAndSort(list, propertyNames, dir);
		    return list;
		}

	    /// <summary>
	    /// Sorts with a caller-supplied comparer instead of property names.
	    /// </summary>
	    public IEntityObjectList<Account> GetSortedList(IComparer comparer)
		{
		    var list = ObjectContext.EntityMapFactory.CreateEntityList<Account>();
			CopyToListAndSort(list, comparer);
		    return list;
		}
        /// <summary>
        /// Gets a filtered set of objects that are currently bound by the relationship using an SQL like WHERE clause and replaceable parameters.  You can use the list to call methods on the members of the list but you can not add or remove objects using this method. Before calling the method, yyou should explicitly load or fetch the relationship.
        /// </summary>
        /// <param name="qualifierFormat">A set of qualifier expressions in an SQL like syntax that is used to filter the contents of the list.</param> 
        /// <param name="parameters">Optional replaceable parameters that are specified in the <paramref name="qualifierFormat"/></param>
        /// <returns>
        /// Returns a list of type <see cref="Neo.Core.IEntityObjectList"/>.
        ///</returns>  
        ///<remarks>Refer to the Neo Application Developer Guide for examples and descriptions of the <paramref name="qualifierFormat" /> string.</remarks> 
        ///<example>The following code snippet demonstrates usage of the Find method to find related objects that meet the qualifier "LastModifiedDate &gt; DATE('1/1/2000') and LastModifiedDate &lt; DATE('12/31/2000')". 
        ///<code>
        ///IEntityObjectList SomeFilteredList = entityObject.relationNameRelation.Find("LastModifiedDate &gt; DATE(\'1/1/2000\') and LastModifiedDate &lt; DATE(\'12/31/2000\')");
        ///</code>
        ///</example> 
        /// <exception cref="Neo.Core.NeoException">If an error occurs while retrieving the list of objects.</exception> 
        public IEntityObjectList<Account> Find(string qualifierFormat, params object[] parameters)
        {
            // The filter runs over objects the relationship already holds, which is why the
            // relationship should be loaded or fetched before calling this.
            return (IEntityObjectList<Account>) base.Find(qualifierFormat , parameters);
        }
	}
}
