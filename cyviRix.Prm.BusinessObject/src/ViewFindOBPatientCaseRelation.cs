using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region Class ViewFindOBPatientCaseRelation

	/// <summary>
	/// Provides a strong-typed return value for the ViewFindOBPatientCase object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindOBPatientCaseRelation : ObjectRelationBase<ViewFindOBPatientCase>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ViewFindOBPatientCaseRelation"/> class.
		/// </summary>
		/// <param name="eo">Object that contains a relationship to this instance.</param>
		/// <param name="aRelation">Relationship name between this object and parameter object.</param>
		public ViewFindOBPatientCaseRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ViewFindOBPatientCaseRelation"/> class.
		/// </summary>
		/// <param name="eo">Object that contains a relationship to this instance.</param>
		/// <param name="aRelation">Relationship name between this object and parameter object.</param>
		/// <param name="updateRule">Specifies what action to apply when update rules are violated.</param>
		/// <param name="deleteRule">Specifies what action to apply when delete rules are violated.</param>
		public ViewFindOBPatientCaseRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
			base(eo, aRelation, updateRule, deleteRule) { }
		#endregion
        #region ReadLock Wrappers
		/// <summary>
		/// Provides a "snapshot" of the related objects as they are at the point in time this method is called. If any concrete <see cref="ViewFindOBPatientCaseRelation"/> methods are called, the list returned by this method will not be updated in any way.
		/// </summary>
		/// <returns>A non-writeable, unsorted projection of the related <see cref="ViewFindOBPatientCase"/>.</returns>
		public IEntityObjectList<ViewFindOBPatientCase> GetReadOnlyList()
		{
			// The list comes from the map factory, so its concrete type is whatever the
			// ViewFindOBPatientCase map creates.
			IEntityObjectList<ViewFindOBPatientCase> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindOBPatientCase>();

			// The list is made read-only after copying, so changes later made through this
			// relation do not show up in it.
			this.CopyToListAndMakeReadOnly(aList);

			return aList;
		}

		/// <summary>
		/// Provides a "snapshot" of the related objects as they are at the point in time this method is called. If any concrete <see cref="ViewFindOBPatientCaseRelation"/> methods are called, the list returned by this method will not be updated in any way.
		/// </summary>
		/// <param name="propName">Property name by which the <see cref="ViewFindOBPatientCase"/> should be sorted.</param>
		/// <param name="dir">Sort direction used for sorting objects of type <see cref="ViewFindOBPatientCase"/></param>
		/// <returns>A non-writeable, sorted projection of the related <see cref="ViewFindOBPatientCase"/>.</returns>
		public IEntityObjectList<ViewFindOBPatientCase> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewFindOBPatientCase> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindOBPatientCase>();

			// The list is sorted by a single property; the result is a copy, not a live view of
			// the relation.
			base.CopyToListAndSort(aList, propName, dir);

			return aList;
		}

		/// <summary>
		/// Provides a "snapshot" of the related objects as they are at the point in time this method is called. If any concrete <see cref="ViewFindOBPatientCaseRelation"/> methods are called, the list returned by this method will not be updated in any way.
		/// </summary>
		/// <param name="propertyNames">An array of strings that contain the names of the properties by which to sort.</param>
		/// <param name="dir">Sort direction used for sorting <see cref="ViewFindOBPatientCase"/>.</param>
		/// <returns>A non-writeable, sorted projection of the related <see cref="ViewFindOBPatientCase"/>.</returns>
		public IEntityObjectList<ViewFindOBPatientCase> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewFindOBPatientCase> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindOBPatientCase>();

			// The property names are applied in order, all in the same direction.
			base.CopyToListAndSort(aList, propertyNames, dir);

			return aList;
		}

		/// <summary>
		/// Provides a "snapshot" of the related objects as they are at the point in time this method is called. If any 
		/// <see cref="ViewFindOBPatientCaseRelation"/> methods are called, the list returned by this method will not be updated in any way.
		/// </summary>
		/// <param name="comparer">Comparer object to use for sorting.</param>
		/// <returns>A non-writeable, sorted projection of the related <see cref="ViewFindOBPatientCase"/>.</returns>
		public IEntityObjectList<ViewFindOBPatientCase> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ViewFindOBPatientCase> aList = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindOBPatientCase>();

			// The comparer decides the order entirely; property names are not used.
			base.CopyToListAndSort(aList, comparer);

			return aList;
		}
		#endregion
		#region Find Methods

        /// <summary>
		/// Uses the collection of <see cref="ViewFindOBPatientCase"/> to perform
		/// the specified qualified find operation looking only for related objects.
		/// </summary>
		/// <param name="qualifierFormat">String containing the <see cref="Neo.Core.Qualifier" /> format XML.</param>		
		/// <param name="parameters">Substitution parameters.</param>
		/// <returns><see cref="Neo.Core.IEntityObjectList" /> which contains the result of the qualified find operation.</returns>
		public IEntityObjectList<ViewFindOBPatientCase> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base Find returns a list typed for ViewFindOBPatientCase; any
			// other list type throws InvalidCastException.
			return (IEntityObjectList<ViewFindOBPatientCase>)base.Find(qualifierFormat, parameters);
		}

		#endregion
	}
    #endregion
	#region Class ViewFindOBPatientCaseFactory

	/// <summary>
	/// Provides strongly-typed factory methods for retrieving instances of ViewFindOBPatientCase.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ViewFindOBPatientCaseFactory : Neo.Framework.ObjectFactoryView<ViewFindOBPatientCase>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ViewFindOBPatientCaseFactory"/> class.
		/// </summary>
		/// <param name="context">The ObjectContext to be used for the lifetime of this factory.</param>
		public ViewFindOBPatientCaseFactory(ObjectContext context) : base(context){}

		#endregion

	    #region Replace Members

        /// <summary>
        /// Refreshes the contents of the object fetched by this factory from the database. The object is selected
        /// using the key value constructed from the input values.
        /// </summary>
        /// <param name="arg0">Key value.</param>
        /// <returns>The new ViewFindOBPatientCase object.</returns>
        public ViewFindOBPatientCase ReplaceObject(System.Guid arg0)
        {
            // The single Guid argument is the PatientCaseUid key; the object is read again from
            // the view, replacing the values held in the context.
            return base.ReloadObject(arg0);
        }

        #endregion
        #region Primary Key Find Methods
        /// <summary>
        /// Finds the ViewFindOBPatientCase given the key information composed from the given arguments.
        /// </summary>
        /// <param name="arg0">Key value.</param>
        /// <returns>The object or null.</returns>
        public ViewFindOBPatientCase FindObject(System.Guid arg0)
        {
            // This returns null when no case has the given key.
            return base.FindObject(arg0);
        }

		#endregion
        #region List Find Methods
        /// <summary>
        /// Executes the supplied Qualifier and places the results in a ViewFindOBPatientCaseList.
        /// </summary>
        /// <param name="q">The Qualifier to use for the search.</param>
        /// <returns>A ViewFindOBPatientCaseList containing the results.</returns>
        public IEntityObjectList<ViewFindOBPatientCase> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Executes the supplied Qualifier and places the results in a ViewFindOBPatientCaseList.
        /// </summary>
        /// <param name="qualifierFormat">String containing the qualifier format XML.</param>
        /// <param name="parameters">Substitution parameters.</param>
        /// <returns>A ViewFindOBPatientCaseList containing the results.</returns>
        public IEntityObjectList<ViewFindOBPatientCase> Find(string qualifierFormat, params object[] parameters)
        {
            // The parameters fill the placeholders in the format before the query runs, so their
            // count and order must match the format string.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);

            return base.Find(q);
        }

        /// <summary>
        /// Runs the stored procedure identified by the name supplied in sSPName, 
        /// and returns it as an IEntityObjectList.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure.</param>
        /// <param name="args">The arguments for the stored procedure.</param>
        /// <returns>The results of the stored procedure as an IEntityObjectList</returns>
        public IEntityObjectList<ViewFindOBPatientCase> FetchEntityList(string sSPName, params object[] args)
        {
           // The cast requires the stored procedure's result to map to ViewFindOBPatientCase rows;
           // otherwise it throws InvalidCastException.
           return (IEntityObjectList<ViewFindOBPatientCase>) base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns all of the ViewFindOBPatientCases in the database.
        /// </summary>
        /// <returns>A ViewFindOBPatientCaseList containing all ViewFindOBPatientCases.</returns>
        public IEntityObjectList<ViewFindOBPatientCase> FindAllObjects()
        {
            // There is no filter, so this reads every row of the view.
            return base.FindAllObjects();
        }


        /// <summary>
        /// Runs the stored procedure identified by the name supplied in sSPName, 
        /// and populates the ViewFindOBPatientCaseList with the results.
        /// </summary>
        /// <param name="sSPName">The name of the stored procedure.</param>
        /// <param name="args">The arguments for the stored procedure.</param>
        /// <returns>The ViewFindOBPatientCaseList that was passed in.</returns>
        public IEntityObjectList<ViewFindOBPatientCase> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes straight to the context rather than the factory's base, and the cast
            // requires the result to be a ViewFindOBPatientCase list.
            return (IEntityObjectList<ViewFindOBPatientCase>)base.Context.ReplaceEntityList(sSPName, args);
        }
        #endregion
	}
	#endregion
}
