namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    [ExcludeFromCodeCoverage]
    public partial class AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly : AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnlyBase
    {
      #region Constructors
      #endregion
      #region Factory Method
      #endregion
      #region Add methods
      #endregion
      #region Factory Create methods
      #endregion
      #region Internal Factory Methods
      #endregion
      #region Collection Methods

      #endregion
      #region Sum Methods
      #endregion
      #region Property Clones
      #endregion
      #region Methods to Get Computed Values
      #endregion

    }

	//Relationship Collection
    [ExcludeFromCodeCoverage]
    public class AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnlyRelation : ObjectRelationBase<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly>
    {

		#region Constructors
      /// <summary>
      /// Constructor for AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnlyRelation.
      /// </summary>
      public AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnlyRelation(IEntityObject eo, string aRelation)
        : base(eo, aRelation) 
	  {
      }
      /// <summary>
      /// Constructor for AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnlyRelation.
      /// </summary>
      /// <param name="eo">Parent EntityObject</param>
	  /// <param name="aRelation">The Relationship Name</param>
	  /// <param name="updateRule">The rule for UPDATE action in the database relation between the two tables</param>
	  /// <param name="deleteRule">The rule for DELETE action in the database relation between the two tables</param>
      public AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnlyRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
        : base(eo, aRelation, updateRule, deleteRule) 
	  {
      }

      #endregion
      #region Accessor Methods
        /// <summary>overloaded Gets the list of related entity objects for this relationship. The list is read-only.</summary>
        /// <returns>List of AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly.</returns>
        public IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly> GetReadOnlyList()
        {
            // The list is a copy of the relationship's contents; making it read-only blocks
            // changes through the copy only.
            IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly> list = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly>();
            CopyToListAndMakeReadOnly(list);
            return list;
        }
        /// <summary>
        /// overloaded Gets this relationship's list sorted by the specified property. The list is a copy of the collection.
        /// </summary>
        /// <param name="propName">The name of the property to sort by.</param>
        /// <param name="dir">The direction to sort.</param>
        /// <returns>IEntityObjectList of AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly.</returns>
        public IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly> GetSortedList(string propName, SortDirection dir)
        {
            IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly>();
            // Sorting works on a new list, so the relationship's own order stays unchanged.
            CopyToListAndSort(sortedList, propName, dir);
            return sortedList;
        }
        /// <summary>
        /// overloaded Gets this relationship's list sorted by the specified property names.The list is a copy of the collection.
        /// </summary>
        /// <param name="propertyNames">Array of property names to sort by in order.</param>
        /// <param name="dir">The direction to sort.</param>
        /// <returns>IEntityObjectList of AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly.</returns>
        public IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly>();
            CopyToListAndSort(sortedList, propertyNames, dir);
            return sortedList;
        }
        /// <summary>
        /// Gets this relationship's list sorted with the specified ListSorter object. The list is a copy of the collection.
        /// </summary>
        /// <param name="comparer">The sorter object containing the a sorting method.</param>
        /// <returns>IEntityObjectList of AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly.</returns>
        public IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly> GetSortedList(IComparer comparer)
        {
            IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly>();
            CopyToListAndSort(sortedList, comparer);
            return sortedList;
        }

        /// <summary>
        /// Gets this relationship's list filterd and sorted with the qualifier expression. The list is a copy of the collection.
        /// </summary>
        /// <param name="qualifierFormat">A qualifier expression.</param>
        /// <param name="parameters">An arry of parameters for the qualifier expression, if any.</param>
        /// <returns>IEntityObjectList of AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly.</returns>
        public new IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast relies on the base Find returning a list typed for this entity.
            return (IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly>)(base.Find(qualifierFormat, parameters));
        }

		#endregion
    }

	//Finder Collection
    [ExcludeFromCodeCoverage]
    public class AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnlyFactory : ObjectFactoryView<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly>
    {
        #region Constructors
        /// <summary>
        /// Constructor for Finder of type AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly.
        /// </summary>
        public AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnlyFactory(ObjectContext context)
        : base(context)
	    {}
        #endregion
        #region Factory Method
		/// <summary>
		/// <para>Finds an object using the keys passed to the database. The object returned replaces the one in memory. </para>
        /// </summary>
        /// <conditionalnote>Only works was stored procedures are present.</conditionalnote>
        /// <param name="arg0">The value of the object's AccountResponsiblePartyUid key. </param>
        /// <returns>The object replaced or added to the ObjectContext.</returns>
        public AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly ReplaceObject(System.Guid arg0)
        {
            // Goes back to the database and replaces any cached object with the same key, so edits
            // held in memory for that key are lost.
            return base.ReloadObject(new object[] {arg0});
        }
        /// <summary>
        /// <para>Finds an object using the keys passed to the database.</para>
        /// </summary>
        /// <param name="arg0">The value of the object's AccountResponsiblePartyUid key. </param>
        /// <returns>The object found.</returns>
        public AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly FindObject(System.Guid arg0)
        {
            // The key array holds one element because the map declares a single primary-key
            // column; the order must match PrimaryKeyColumns.
            return base.FindObject(new object[] {arg0});
        }
        /// <summary>
        /// <para>Finds an object using a given Qualifier. </para>
        /// </summary>
        /// <param name="q">The qualifier object to be used in finding the object. </param>
        /// <returns>The object found.</returns>
        public IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// overloaded <para>Finds objects using a given Qualifier. </para>
        /// </summary>
        /// <param name="qualifierFormat"> The qualifier format string to be used in finding the object. </param>
        /// <param name="parameters"> The parameters to the qualifier format. </param>
        /// <returns>The object(s) found.</returns>
        public IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string and parameters are turned into a Qualifier before the query runs,
            // so placeholders must match the parameter count.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        #region Stored Procedure Finders
        /// <summary>
		/// <para>Gets a list of AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly.</para>
		/// </summary>
		/// <conditionalnote>Only works if this Finder object has stored procedures.</conditionalnote>
		/// <param name="sSPName">The name of a stored procedure that returns a list of AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly.</param>
        /// <param name="args">The arguments to the stored procedure, if any.</param>
        /// <returns>IEntityObjectList of AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly.</returns>
        public IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure must return rows shaped like this view's columns, or the cast
            // and row mapping will not hold.
            return (IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly>)(base.FindStoredProcedure(sSPName, args));
        }
		///<summary>
		/// <para>Finds all the AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly.</para>
		///</summary>
		///<conditionalnote>Only works was stored procedures are present.</conditionalnote>
        public IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly> FindAllObjects()
        {
            // Loads every row of the view; there is no filter, so the result grows with the number
            // of responsible parties.
            return (IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly>)(base.FindAllObjects());
        }
		/// <summary>
		/// <para>Gets a list of AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly.</para>
		/// <para>The objects in the ObjectContext are refreshed if the match the SPs results.</para>
		/// </summary>
		/// <conditionalnote>Only works if this Finder object has stored procedures.</conditionalnote>
		/// <param name="sSPName">The name of a stored procedure that returns a list of AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly.</param>
        /// <param name="args">The arguments to the stored procedure, if any.</param>
        /// <returns>IEntityObjectList of AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly.</returns>
        public IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, matching objects already in the context are refreshed from
            // the procedure's results.
            return (IEntityObjectList<AR_ViewAccountResponsiblePartyAggregate_SumAccountLiabilities_Filter_MainAccountOnly>)(this.Context.ReplaceEntityList(sSPName, args));
        }
		#endregion
		#endregion

    }

}
