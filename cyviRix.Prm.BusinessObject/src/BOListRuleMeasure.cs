using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    #region Relation class

    /// <summary>
    /// Provides navigation from the one side of the relation to the many side of the ListRuleMeasure table.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListRuleMeasureRelation : ObjectRelationBase<ListRuleMeasure>
    {
        public ListRuleMeasureRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

        public ListRuleMeasureRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// This method returns a read-only list from the ListRuleMeasure table.
		/// </summary>
        public IEntityObjectList<ListRuleMeasure> GetReadOnlyList()
        {
            // The list comes from the entity map factory so its element type matches the map's
            // list type; the rows are then copied in and the list is frozen, so callers cannot add
            // to or remove from the relation through it.
            IEntityObjectList<ListRuleMeasure> list = ObjectContext.EntityMapFactory.CreateEntityList<ListRuleMeasure>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }

		/// <summary>
		/// This method returns a sorted list from the ListRuleMeasure table based on the specified propertyname and direction.
		/// </summary>
        public IEntityObjectList<ListRuleMeasure> GetSortedList(string propName, SortDirection dir)
        {
            // Sorting happens on a copy, so the relation's own order stays as it was.
            IEntityObjectList<ListRuleMeasure> list = ObjectContext.EntityMapFactory.CreateEntityList<ListRuleMeasure>();
            CopyToListAndSort(list, propName, dir);
            return list;
        }

		/// <summary>
		/// This method returns a sorted list from the ListRuleMeasure table based on the specified array of propertynames and direction.
		/// </summary>
        public IEntityObjectList<ListRuleMeasure> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            // Several property names are sorted in the given order with a single direction for all
            // of them.
            IEntityObjectList<ListRuleMeasure> list = ObjectContext.EntityMapFactory.CreateEntityList<ListRuleMeasure>();
            CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

		/// <summary>
		/// This method returns a sorted list from the ListRuleMeasure table using the specified comparer.
		/// </summary>
        public IEntityObjectList<ListRuleMeasure> GetSortedList(IComparer comparer)
        {
            // The comparer receives ListRuleMeasure objects and decides the order alone; the
            // relation is left as it was.
            IEntityObjectList<ListRuleMeasure> list = ObjectContext.EntityMapFactory.CreateEntityList<ListRuleMeasure>();
            CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// This hides the base Find only to return the typed list. The cast throws if the base
        /// returns another list type, unlike the "as" casts in the factory.
        /// </summary>
        public new IEntityObjectList<ListRuleMeasure> Find(string qualifierFormat , params object[] parameters)
        {
            return (IEntityObjectList<ListRuleMeasure>) base.Find(qualifierFormat, parameters);
        }
    }

    #endregion

    #region Factory class

    /// <summary>
    /// This class provides operation on the ListRuleMeasure table. These operations include find, replace, create, and delete.
    /// </summary>    
    [ExcludeFromCodeCoverage]
    public class ListRuleMeasureFactory : ObjectFactoryTable<ListRuleMeasure>
    {
        #region Constructors

        /// <summary>
        /// This constructor uses the supplied ObjectContext.
        /// </summary>
		public ListRuleMeasureFactory(ObjectContext context) : base(context)
		{}

        #endregion

        #region Methods

		/// <summary>
		/// Creates a new record in this table with the primary key filled in.
		/// </summary>
		/// <returns>A new record in this table with the primary key filled in.</returns>
		public ListRuleMeasure CreateObject (Guid pkvalue)
		{
			// The caller supplies the key. The NewGuidPkInitializer in the map applies only when
			// no key is given.
			return (ListRuleMeasure )base.CreateObject (pkvalue);
		}

        /// <summary>
        /// Reloads the record identified by the passed in primary key
        /// </summary>
		/// <returns>Returns the reloaded record</returns>
		public ListRuleMeasure ReplaceObject(Guid arg0)
		{
			// This reloads the row from the database and drops unsaved changes to that record in
			// this context.
			return (ListRuleMeasure ) base.ReloadObject(arg0);
		}

        /// <summary>
        /// Finds the record based on the passed in primary key
        /// </summary>
		/// <returns>Returns a record identified by the passed in value</returns>
		public ListRuleMeasure FindObject(Guid arg0)
		{
			// Returns null when no record has this key, and also when the found object is not a
			// ListRuleMeasure.
			return base.FindObject(arg0) as ListRuleMeasure;
		}

		#region Find

        /// <summary>
        /// Executes a Find for ListRuleMeasure given a qualifier
        /// </summary>
        /// <returns>An IEnumerable of ListRuleMeasure</returns>
		public IEntityObjectList<ListRuleMeasure> Find(Qualifier q)
		{
			return base.Find(q) as IEntityObjectList<ListRuleMeasure>;
		}

		/// <summary>
		/// Finds all of the ListRuleMeasure matching a qualifier built from the format string, where parameter markers ({0})
		/// can be used instead of explicitly specifying the comparison values.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format string.</param>
		/// <param name="parameters">The values substituted into the qualifier format.</param>
		/// <returns>A list of all ListRuleMeasure.</returns>		
		public IEntityObjectList<ListRuleMeasure> Find(string qualifierFormat, params object[] parameters)
		{
			// Values go in through {0}-style markers rather than string concatenation, so they are
			// passed as values and not parsed as part of the qualifier text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q) as IEntityObjectList<ListRuleMeasure>;
		}
		#endregion

        /// <summary>
        /// Executes the specified Stored Procedure with the specified parameter name/value pair.
        /// </summary>
        /// <returns>A list of ListRuleMeasure.</returns>
		public IEntityObjectList<ListRuleMeasure> FetchEntityList(string sSPName, params object[]args)
		{
			// The args are name/value pairs in order, for example ("@Name", "X"). The result is
			// null if the procedure's rows do not map to ListRuleMeasure.
			return base.FindStoredProcedure(sSPName, args) as IEntityObjectList<ListRuleMeasure>;
		}

        /// <summary>
        /// Selects every record in the table and returns a list of ListRuleMeasure.
        /// </summary>
        /// <returns>A list of ListRuleMeasure.</returns>
        public new IEntityObjectList<ListRuleMeasure> FindAllObjects()
        {
            return (IEntityObjectList<ListRuleMeasure>)base.FindAllObjects();
        }

        /// <summary>
        /// Executes the specified Stored Procedure with the specified parameter name/value pair through the context.
        /// </summary>
        /// <returns>A list of ListRuleMeasure.</returns>
        public IEntityObjectList<ListRuleMeasure> ReplaceEntityList(string sSPName, params object[] args)
		{
			// This runs through the context instead of the factory, so rows already loaded are
			// replaced with fresh ones.
			return Context.ReplaceEntityList(sSPName, args) as IEntityObjectList<ListRuleMeasure>;
		}

        /// <summary>
        /// Performs the Find with an integer value supplied to Top
        /// </summary>
		public IEntityObjectList<ListRuleMeasure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit caps how many rows come back, for example 10 returns at most the first 10
			// matches.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.FindWithLimit(limit, q)  as IEntityObjectList<ListRuleMeasure>;
		}

        #endregion
	}

    #endregion
}
