using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using DataRow = System.Data.DataRow;

namespace cyviRix.Prm.BusinessObject
{
    #region RelAlternateAccountPeriodRelation Class

    /// <summary>
    /// Represents a collection of relationships between a <see cref="RelAlternateAccountPeriod"/> object and other entity objects.
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelAlternateAccountPeriodRelation : ObjectRelationBase<RelAlternateAccountPeriod>
    {
        #region Constructors

        /// <summary>
        /// Constructor method.
        /// </summary>
        /// <param name="eo">The <see cref="IEntityObject"/> with which to work.</param>
        /// <param name="aRelation">The name of the relation to use.</param>
        public RelAlternateAccountPeriodRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        { }

        /// <summary>
        /// Constructor method.
        /// </summary>
        /// <param name="eo">The <see cref="IEntityObject"/> with which to work.</param>
        /// <param name="aRelation">The name of the relation to use.</param>
        /// <param name="updateRule">The <see cref="System.Data.Rule"/> to use when updating.</param>
        /// <param name="deleteRule">The <see cref="System.Data.Rule"/> to use when deleting.</param>
        public RelAlternateAccountPeriodRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        { }

        #endregion

        #region Methods

        /// <summary>
        /// Gets an <see cref="IEntityObjectList{RelAlternateAccountPeriod}"/> of <see cref="RelAlternateAccountPeriod"/> objects in a readonly state.
        /// </summary>
        /// <returns>An <see cref="IEntityObjectList{RelAlternateAccountPeriod}"/> of read only <see cref="RelAlternateAccountPeriod"/> objects.</returns>
        public IEntityObjectList<RelAlternateAccountPeriod> GetReadOnlyList()
        {
            // A new list is created from the entity map factory and filled with read-only objects,
            // so edits through this list cannot change the underlying entities.
            IEntityObjectList<RelAlternateAccountPeriod> list = ObjectContext.EntityMapFactory.CreateEntityList<RelAlternateAccountPeriod>();
            // Objects in the returned list are made read-only.
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Gets an <see cref="IEntityObjectList{RelAlternateAccountPeriod}"/> of <see cref="RelAlternateAccountPeriod"/> objects sorted by a given property.
        /// </summary>
        /// <param name="propName">The case sensitive property name by which to sort the list.</param>
        /// <param name="dir">The sort <see cref="SortDirection"/> to use.</param>
        /// <returns>An <see cref="IEntityObjectList{RelAlternateAccountPeriod}"/> of sorted <see cref="RelAlternateAccountPeriod"/> objects.</returns>
        /// <exception cref="ApplicationException">The property name is not supported.</exception>
        public IEntityObjectList<RelAlternateAccountPeriod> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<RelAlternateAccountPeriod> list = ObjectContext.EntityMapFactory.CreateEntityList<RelAlternateAccountPeriod>();
            // The property name is case sensitive. An unsupported name raises ApplicationException
            // from the sort.
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Gets an <see cref="IEntityObjectList{RelAlternateAccountPeriod}"/> of <see cref="RelAlternateAccountPeriod"/> objects sorted by a given list of properties.
        /// </summary>
        /// <param name="propertyNames">A string array of case sensitive property names by which to sort the list.</param>
        /// <param name="dir">The sort <see cref="SortDirection"/> to use.</param>
        /// <returns>An <see cref="IEntityObjectList{RelAlternateAccountPeriod}"/> of sorted <see cref="RelAlternateAccountPeriod"/> objects.</returns>
        /// <exception cref="ApplicationException">Some of the properties are not supported.</exception>
        public IEntityObjectList<RelAlternateAccountPeriod> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<RelAlternateAccountPeriod> list = ObjectContext.EntityMapFactory.CreateEntityList<RelAlternateAccountPeriod>();
            // Properties are applied in array order, and the single direction is used for every
            // key.
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Gets an <see cref="IEntityObjectList{RelAlternateAccountPeriod}"/> of <see cref="RelAlternateAccountPeriod"/> objects sorted by the comparer criteria.
        /// </summary>
        /// <param name="comparer">The object that compares two <see cref="RelAlternateAccountPeriod"/> objects.</param>
        /// <returns>An <see cref="IEntityObjectList{RelAlternateAccountPeriod}"/> of sorted <see cref="RelAlternateAccountPeriod"/> objects.</returns>
        public IEntityObjectList<RelAlternateAccountPeriod> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<RelAlternateAccountPeriod> list = ObjectContext.EntityMapFactory.CreateEntityList<RelAlternateAccountPeriod>();
            // The comparer receives RelAlternateAccountPeriod instances. The untyped IComparer has
            // to cast them itself.
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Finds a set of <see cref="RelAlternateAccountPeriod"/> objects using a format string and an object array of arguments.
        /// </summary>
        /// <param name="qualifierFormat">A String object containing formatting characters as defined by <see cref="Qualifier.Format"/> class.</param>
        /// <param name="parameters">An Object array containing values that correspond to format items as defined by <see cref="Qualifier.Format"/> class.</param>
        /// <returns>An <see cref="IEntityObjectList{RelAlternateAccountPeriod}"/> containing the objects found.</returns>
        public IEntityObjectList<RelAlternateAccountPeriod> Find(string qualifierFormat, params object[] parameters)
        {
            // The base Find returns an untyped list; the cast assumes the list was built for this
            // entity type.
            return (IEntityObjectList<RelAlternateAccountPeriod>)base.Find(qualifierFormat, parameters);
        }

        #endregion
    }

    #endregion

    #region RelAlternateAccountPeriodFactory Class

    /// <summary>
    /// Factory class of the <see cref="RelAlternateAccountPeriod"/> objects.
    /// </summary>
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelAlternateAccountPeriodFactory : ObjectFactoryTable<RelAlternateAccountPeriod>
    {
        #region Constructors

        /// <summary>
        /// Constructor method.
        /// </summary>
        /// <param name="context">An <see cref="ObjectContext"/> that determines the data context to use for the methods on this class.</param>
        public RelAlternateAccountPeriodFactory(ObjectContext context) : base(context)
        { }

        #endregion

		#region Methods

        /// <summary>
        /// Creates a new <see cref="RelAlternateAccountPeriod"/> instance associating it to a primary key.
        /// <para>The object is not saved to the data store until you call <see cref="ObjectContext.SaveChanges()"/>.
        /// </para>
        /// </summary>
		/// <param name="pkvalue">The primary key <see cref="Guid"/> value on which to create the new object.</param>
        /// <returns>A <see cref="RelAlternateAccountPeriod"/> instance with the given primary key values.</returns>
        public RelAlternateAccountPeriod CreateObject(Guid pkvalue)
        {
            // The object is created in the context only. It is written when the context saves
            // changes.
            return base.CreateObject(pkvalue);
        }

        /// <summary>
        /// Retrieves and reloads the current <see cref="RelAlternateAccountPeriod"/> object.
        /// <para>The object property values are discarted and a new object instance is brought
        /// from the data source.</para>
        /// </summary>
        /// <param name="arg0">Argument to specify the key <see cref="Guid"/> value.</param>
        /// <returns>The <see cref="RelAlternateAccountPeriod"/> object reloaded.</returns>
        /// <remarks>All others outstanding references to this object will be pointing to the
        /// old instance and would have to be reloaded.
        /// </remarks>
		public RelAlternateAccountPeriod ReplaceObject(Guid arg0)
		{
			// A fresh instance is loaded from the data source. Existing references keep pointing
			// at the old instance.
			return base.ReloadObject(arg0);
        }

		/// <summary>
		/// Locates and loads a <see cref="RelAlternateAccountPeriod"/> object.
		/// </summary>
		/// <param name="arg0">Primary key argument of type Guid.</param>
        /// <returns>A <see cref="RelAlternateAccountPeriod"/> object that corresponds to the given primary key argument values.</returns>
        public RelAlternateAccountPeriod FindObject(Guid arg0)
		{
			// Looks up the single-column key declared in RelAlternateAccountPeriodMap.
			return base.FindObject(arg0);
		}

        /// <summary>
        /// Finds a set of <see cref="RelAlternateAccountPeriod"/> objects using a qualfier.
        /// </summary>
        /// <param name="q">A <see cref="Qualifier"/> object.</param>
        /// <returns>An <see cref="IEntityObjectList{RelAlternateAccountPeriod}"/> containing the objects found.</returns>
        public new IEntityObjectList<RelAlternateAccountPeriod> Find(Qualifier q)
        {
            // This hides the base member with the typed return. Calls made through the base type
            // reach the base version.
            return base.Find(q);
        }

        /// <summary>
        /// Finds a set of <see cref="RelAlternateAccountPeriod"/> objects using a format string and an object array of arguments.
        /// <para>The <see cref="LockType"/> you set in the factory determines the lock type.</para>
        /// <note type="note">If no objects are found no exception is raised.</note>
        /// </summary>
        /// <param name="qualifierFormat">A String object containing formatting characters as defined by <see cref="Qualifier.Format"/> class.</param>
        /// <param name="parameters">An Object array containing values that correspond to format items as defined by <see cref="Qualifier.Format"/> class.</param>
        /// <returns>An <see cref="IEntityObjectList{RelAlternateAccountPeriod}"/> containing the objects found.</returns>
        public IEntityObjectList<RelAlternateAccountPeriod> Find(string qualifierFormat, params object[] parameters)
        {
            // Parameters are bound into the qualifier by Qualifier.Format instead of being
            // concatenated into text. No match gives an empty list, not an exception.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The call goes through the typed Find(Qualifier) so the result keeps the typed list.
            return this.Find(q);
        }

		/// <summary>
		/// Finds all objects of type <see cref="RelAlternateAccountPeriod"/>.
		/// </summary>
		/// <returns>A list of all objects of type <see cref="RelAlternateAccountPeriod"/>.</returns>
		public new IEntityObjectList<RelAlternateAccountPeriod> FindAllObjects()
		{
			// All rows of the table are loaded. The cast relies on the base returning a list of
			// this entity type.
			return (IEntityObjectList<RelAlternateAccountPeriod>)base.FindAllObjects();
		}

        /// <summary>
        /// Returns a list of entity objects created from a stored procedure that returns the columns
        /// of a <see cref="RelAlternateAccountPeriod"/> object.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure to execute.</param>
        /// <param name="args">The parameters to pass to the stored procedure.</param>
        /// <returns>An <see cref="IEntityObjectList{RelAlternateAccountPeriod}"/> containing the objects.</returns>
        public new IEntityObjectList<RelAlternateAccountPeriod> FetchEntityList(string sSPName, params object[] args)
        {
            // The procedure must return the columns of this table, or the rows cannot be mapped to
            // this type.
            return (IEntityObjectList<RelAlternateAccountPeriod>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns a list of entity objects created from a stored procedure that returns the columns
        /// of a <see cref="RelAlternateAccountPeriod"/> object, replacing any duplicated entity objects.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure to execute.</param>
        /// <param name="args">The parameters to pass to the stored procedure.</param>
        /// <returns>An <see cref="IEntityObjectList{RelAlternateAccountPeriod}"/> containing the objects.</returns>
        public new IEntityObjectList<RelAlternateAccountPeriod> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through the context rather than the factory. Entities already held with
            // the same key are replaced by the fetched ones.
            return (IEntityObjectList<RelAlternateAccountPeriod>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Finds a set of <see cref="RelAlternateAccountPeriod"/> objects using a qualifier and with a specific limit.
        /// <para>The <see cref="LockType"/> you set in the factory determines the lock type.</para>
        /// <note type="note">If no objects are found no exception is raised.</note>
        /// </summary>
        /// <param name="limit">The maximum number of objects to return.</param>
        /// <param name="qualifierFormat">A String object containing formatting characters as defined by <see cref="Qualifier.Format"/> class.</param>
        /// <param name="parameters">An Object array containing values that correspond to format items as defined by <see cref="Qualifier.Format"/> class.</param>
        /// <returns>An <see cref="IEntityObjectList{RelAlternateAccountPeriod}"/> containing the objects found.</returns>
        public IEntityObjectList<RelAlternateAccountPeriod> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // At most the given number of objects is returned; which ones depends on the qualifier
            // and the data source.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<RelAlternateAccountPeriod>)base.FindWithLimit(limit, q);
		}

		#endregion
    }

    #endregion
}

namespace cyviRix.Prm.BusinessObject
{
	public class RelAlternateAccountPeriod : RelAlternateAccountPeriodBase
	{
		protected internal RelAlternateAccountPeriod(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
		}
	}
}
