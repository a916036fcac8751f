using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Reflection;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ViewClearinghouseInactiveBase: EntityObject<ViewClearinghouseInactive>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="aContext">Object context</param>
        public ViewClearinghouseInactiveBase(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
		{
			#region Default property values

			// default value
			if (this.IsCreated)
			{
                // Only newly created rows get defaults; rows loaded from the database keep their
                // DBNull values, so IsDBNullValue and GetProperty can still report null for them.
                // The write lock is keyed on the table name because rows of one table may be
                // shared across threads through the context.
                this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // The three boolean columns are set to false so the Boolean getters, which
                    // read them with the nullable flag set, return a plain false on a new object
                    // instead of depending on how DBNull is converted.
                    if (base.Row["Inactive"] == System.DBNull.Value) base.Row["Inactive"] = false;if (base.Row["clearinact"] == System.DBNull.Value) base.Row["clearinact"] = false;if (base.Row["IsEligibility"] == System.DBNull.Value) base.Row["IsEligibility"] = false;

                });				
			}

			#endregion
		}

		#region Properties
		public virtual System.Guid ElectronicPayerUid
        {
			get
            {
				return this.GetRowValue<System.Guid>("ElectronicPayerUid", false);
			}
		}

	    /// <summary>
        /// ClaimClearingHouseUid
        /// ID of clringhouse
        /// </summary>
		public virtual System.Guid ClaimClearingHouseUid
        {
			get
            {
				return this.GetRowValue<System.Guid>("ClaimClearingHouseUid", false);
			}
		}

	    /// <summary>
        /// Value to use when populating the ClearingHousePayerID field
        /// Value to use when populating the ClearingHousePayerID field
        /// </summary>
		public virtual String ClearingHousePayerID
        {
			get
            {
				return this.GetRowValue<System.String>("ClearingHousePayerID", true);
			}
		}

	    /// <summary>
        /// Alternate ID assigned by the payer
        /// Alternate ID assigned by the payer
        /// </summary>
		public virtual String PayerOrgID
        {
			get
            {
				return this.GetRowValue<System.String>("PayerOrgID", true);
			}
		}

	    /// <summary>
        /// Client generated external ID for use with EDI matching
        /// Client generated external ID for use with EDI matching
        /// </summary>
		public virtual String ExternalID
        {
			get
            {
				return this.GetRowValue<System.String>("ExternalID", true);
			}
		}

	    /// <summary>
        /// Inactive
        /// </summary>
		public virtual bool Inactive
        {
			get
            {
				return this.GetRowValue<System.Boolean>("Inactive", true);
			}
		}


		#region Extra returned values
	    /// <summary>
        /// Default: (Payer) Name; pk = ClearingHouse name
        /// </summary>
		public virtual String Name
        {
			get
            {
				return this.GetRowValue<System.String>("Name", true);
			}
		}

	    /// <summary>
        /// Notes
        /// </summary>
		public virtual String Notes
        {
			get
            {
				return this.GetRowValue<System.String>("Notes", true);
			}
		}

	    /// <summary>
        /// RegistrationRequired
        /// </summary>
		public virtual String RegistrationRequired
        {
			get
            {
				return this.GetRowValue<System.String>("RegistrationRequired", true);
			}
		}

	    /// <summary>
        /// UserDefined
        /// </summary>
		public virtual String UserDefined
        {
			get
            {
				return this.GetRowValue<System.String>("UserDefined", true);
			}
		}

	    /// <summary>
        /// LastModifiedDate
        /// </summary>
		public virtual String LastModifiedDate
        {
			get
            {
				return this.GetRowValue<System.String>("LastModifiedDate", true);
			}
		}

	    /// <summary>
        /// clearinact
        /// </summary>
		public virtual bool clearinact
        {
			get
            {
				return this.GetRowValue<System.Boolean>("clearinact", true);
			}
		}

	    /// <summary>
        /// clearinghousename
        /// </summary>
		public virtual String clearinghousename
        {
			get
            {
				return this.GetRowValue<System.String>("clearinghousename", true);
			}
		}

	    /// <summary>
        /// IsEligibility
        /// </summary>
		public virtual bool IsEligibility
        {
			get
            {
				return this.GetRowValue<System.Boolean>("IsEligibility", true);
			}
		}

		#endregion
		#endregion

		#region Methods
		/// <summary>
		/// Returns true only when propName names one of the listed columns and that column holds
		/// DBNull. An unknown name, or a misspelled one, gives false, never an exception, so a typo
		/// looks like a non-null value.
		/// </summary>
		public override bool IsDBNullValue(string propName)
        {
		    // Reads take the table's read lock so they pair with the write lock used when defaults
		    // are filled in during construction.
		    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
		    {
		        // Each clause checks the name first, so at most one column is read per call.
		        // Adding a column to the view needs a clause here as well as in IsComplete and
		        // GetProperty.
		        return
		            propName == "ElectronicPayerUid" && base.Row["ElectronicPayerUid"] == System.DBNull.Value ||
		            propName == "ClaimClearingHouseUid" && base.Row["ClaimClearingHouseUid"] == System.DBNull.Value ||
		            propName == "ClearingHousePayerID" && base.Row["ClearingHousePayerID"] == System.DBNull.Value ||
		            propName == "PayerOrgID" && base.Row["PayerOrgID"] == System.DBNull.Value ||
		            propName == "ExternalID" && base.Row["ExternalID"] == System.DBNull.Value ||
		            propName == "Inactive" && base.Row["Inactive"] == System.DBNull.Value ||

		            propName == "Name" && base.Row["Name"] == System.DBNull.Value ||
		            propName == "Notes" && base.Row["Notes"] == System.DBNull.Value ||
		            propName == "RegistrationRequired" && base.Row["RegistrationRequired"] == System.DBNull.Value ||
		            propName == "UserDefined" && base.Row["UserDefined"] == System.DBNull.Value ||
		            propName == "LastModifiedDate" && base.Row["LastModifiedDate"] == System.DBNull.Value ||
		            propName == "clearinact" && base.Row["clearinact"] == System.DBNull.Value ||
		            propName == "clearinghousename" && base.Row["clearinghousename"] == System.DBNull.Value ||
		            propName == "IsEligibility" && base.Row["IsEligibility"] == System.DBNull.Value;;
		    });
		}


        /// <summary>
        /// True only when every listed column is non-null. LastModifiedDate is not in this list, so
        /// a row with a null LastModifiedDate can still count as complete. This check reads the row
        /// without taking the table lock, unlike IsDBNullValue.
        /// </summary>
        public override bool IsComplete
		{
			get 
            {
				return base.Row["ElectronicPayerUid"] != System.DBNull.Value &&
					base.Row["ClaimClearingHouseUid"] != System.DBNull.Value &&
					base.Row["ClearingHousePayerID"] != System.DBNull.Value &&
					base.Row["PayerOrgID"] != System.DBNull.Value &&
					base.Row["ExternalID"] != System.DBNull.Value &&
					base.Row["Inactive"] != System.DBNull.Value &&
					base.Row["Name"] != System.DBNull.Value &&
					base.Row["Notes"] != System.DBNull.Value &&
					base.Row["RegistrationRequired"] != System.DBNull.Value &&
					base.Row["UserDefined"] != System.DBNull.Value &&
					base.Row["clearinact"] != System.DBNull.Value &&
					base.Row["clearinghousename"] != System.DBNull.Value &&
					base.Row["IsEligibility"] != System.DBNull.Value;
			}
		}

		/// <summary>
		/// Nullable columns come back as null rather than as the getter's converted value, so
		/// callers can tell a missing value from false or from an empty string. Names not handled
		/// here go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
        {
            switch (propName)
            {
				// The two Guid keys have no DBNull check and are returned straight from their
				// getters, which read them with the nullable flag off.
				case "ElectronicPayerUid":
					return ElectronicPayerUid; 

				case "ClaimClearingHouseUid":
					return ClaimClearingHouseUid; 

				case "ClearingHousePayerID":
					if (base.Row["ClearingHousePayerID"] == System.DBNull.Value) return null;
					return ClearingHousePayerID; 

				case "PayerOrgID":
					if (base.Row["PayerOrgID"] == System.DBNull.Value) return null;
					return PayerOrgID; 

				case "ExternalID":
					if (base.Row["ExternalID"] == System.DBNull.Value) return null;
					return ExternalID; 

				// For the boolean columns the DBNull check comes before the getter, so a loaded
				// row with no value gives null here while the Inactive property itself would give
				// false or a converted default.
				case "Inactive":
					if (base.Row["Inactive"] == System.DBNull.Value) return null;
					return Inactive; 


				#region Extra values
				case "Name":
					if (base.Row["Name"] == System.DBNull.Value) return null;
					return Name; 

				case "Notes":
					if (base.Row["Notes"] == System.DBNull.Value) return null;
					return Notes; 

				case "RegistrationRequired":
					if (base.Row["RegistrationRequired"] == System.DBNull.Value) return null;
					return RegistrationRequired; 

				case "UserDefined":
					if (base.Row["UserDefined"] == System.DBNull.Value) return null;
					return UserDefined; 

				case "LastModifiedDate":
					if (base.Row["LastModifiedDate"] == System.DBNull.Value) return null;
					return LastModifiedDate; 

				case "clearinact":
					if (base.Row["clearinact"] == System.DBNull.Value) return null;
					return clearinact; 

				case "clearinghousename":
					if (base.Row["clearinghousename"] == System.DBNull.Value) return null;
					return clearinghousename; 

				case "IsEligibility":
					if (base.Row["IsEligibility"] == System.DBNull.Value) return null;
					return IsEligibility; 

				#endregion
				// Any property name not listed falls through to the base implementation; its
				// result for unknown names depends on that class.
				default:
					return base.GetProperty(propName);
			}
		}
		#endregion
	}

	[ExcludeFromCodeCoverage]
	public class ViewClearinghouseInactiveRelation: ObjectRelationBase<ViewClearinghouseInactive>
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public ViewClearinghouseInactiveRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
		{
		}
		/// <summary>
		/// Constructor
		/// </summary>
        public ViewClearinghouseInactiveRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		#region Methods
		/// <summary>
		/// Get the list of related objects and prevent the list from being modified.
		/// </summary>
		/// <returns>The list of related objects.</returns>
		public IEntityObjectList<ViewClearinghouseInactive> GetReadOnlyList()
		{
			// A new list is built on every call, so changes to one returned list never reach the
			// relation or other callers.
			IEntityObjectList<ViewClearinghouseInactive> list = ObjectContext.EntityMapFactory
																.CreateEntityList<ViewClearinghouseInactive>();
			// The copy is marked read-only after filling; callers that need to add or remove items
			// must build their own list.
			base.CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Get the list of related objects sorted by property.
		/// </summary>
		/// <param name="propName">The sorted property.</param>
		/// <param name="dir">The sorted direction.</param>
		/// <returns>The list of related objects.</returns>
		public IEntityObjectList<ViewClearinghouseInactive> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ViewClearinghouseInactive> list = ObjectContext.EntityMapFactory
																.CreateEntityList<ViewClearinghouseInactive>();
			// Sorting works on the copy only; the relation's own order is left unchanged.
			base.CopyToListAndSort(list, propName, dir);
			return list;			
		}

		/// <summary>
		/// Get the list of related objects sorted by property.
		/// </summary>
		/// <param name="propertyNames">The sorted properties. This should be an ordered set of property names.</param>
		/// <param name="dir">The sorted direction.</param>
		/// <returns>The list of related objects.</returns>
		public IEntityObjectList<ViewClearinghouseInactive> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ViewClearinghouseInactive> list = ObjectContext.EntityMapFactory
																.CreateEntityList<ViewClearinghouseInactive>();
			// Properties are applied in array order, the first being the main key, and all of them
			// share the one direction.
			base.CopyToListAndSort(list, propertyNames, dir);
			return list;			
		}

        /// <summary>
        /// Get the list of related objects sorted by comparer.
        /// </summary>
        /// <param name="comparer">The comparer.</param>
        /// <returns>The list of related objects.</returns>
        public IEntityObjectList<ViewClearinghouseInactive> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewClearinghouseInactive> list = ObjectContext.EntityMapFactory
																.CreateEntityList<ViewClearinghouseInactive>();
			// The comparer works on the copied objects, so it must accept
			// ViewClearinghouseInactive instances.
			base.CopyToListAndSort(list, comparer);
			return list;			
		}

		/// <summary>
		/// Find objects from the related objects.
		/// </summary>
		/// <param name="qualifierFormat">The string format of qualifier with parameters.</param>
		/// <param name="parameters">The parameter array. See <see cref="string.Format(string,object[])"/>. 
		/// Only primary types and qualifiable objects are allowed when composing a qualifier.</param>
		/// <returns>The matched list. If no matched object is found, return an empty list.</returns>
		/// <example>
		/// <code lang="C#">
		/// salesOrderLine.Product.ListSalesOrderLine.Find("Qty>{0} AND StockStatus={1} AND Inactive=false", 
		///		0f, StockLineStatus.Received);
		/// </code>
		/// </example>
        /// <seealso cref="Neo.Core.Qualifier.Format" />
		public IEntityObjectList<ViewClearinghouseInactive> Find(string qualifierFormat, params object[] parameters)
        {
		    // The cast assumes the base Find returns an IEntityObjectList of this type; any other
		    // list type would throw InvalidCastException.
		    return (IEntityObjectList<ViewClearinghouseInactive>)base.Find(qualifierFormat, parameters);
		}
		#endregion
	}

	/// <summary>
	/// Class that provides methods to operate on/create the object.
	/// </summary>
	[ExcludeFromCodeCoverage]
    public class ViewClearinghouseInactiveFactory : ObjectFactoryView<ViewClearinghouseInactive>
	{
		#region Methods
		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="context">The context object</param>
        public ViewClearinghouseInactiveFactory(Neo.Core.ObjectContext context)
            : base(context)
        {
        }

		/// <summary>
		/// Reload object with specified parameters.
		/// </summary>
		/// <returns>The object that has been reloaded.</returns>
		public ViewClearinghouseInactive ReplaceObject(System.Guid arg0)
        {
            // The view is keyed by a single Guid, passed as a one-element key array. The call
            // reloads the object from the source instead of returning a cached copy.
            return base.ReloadObject(new object[] { arg0});
		}

		/// <summary>
		/// Find object with specified parameters.
		/// </summary>
		/// <returns>The object that has been found. Or null if the object can not be found.</returns>
		public ViewClearinghouseInactive FindObject(System.Guid arg0)
        {
            // Same single-Guid key as ReplaceObject. The summary above says a key with no match
            // gives null.
            return base.FindObject(new object[] { arg0 });
        }

		/// <summary>
		/// Find objects by specified conditions.
		/// </summary>
		/// <param name="q">The qualifier.</param>
		/// <returns>The list of objects that match the conditions. If no object 
		/// matches, an empty list will be returned.</returns>
		public IEntityObjectList<ViewClearinghouseInactive> Find(Neo.Core.Qualifier q)
        {
		    return (IEntityObjectList<ViewClearinghouseInactive>) base.Find(q);
        }

		/// <summary>
		/// Find objects by specified conditions.
		/// </summary>
		/// <param name="qualifierFormat">The string format of qualifier with parameters.</param>
		/// <param name="parameters">The parameter array. See <see cref="string.Format(string,object[])"/>. 
		/// Only primary types and qualifiable objects are allowed when composing a qualifier.</param>
		/// <returns>The matched list. If no matched object is found, return an empty list.</returns>
		/// <example>
		/// <code lang="C#">
		/// engine.ProductFactory.Find("Qty>{0} AND StockStatus={1} AND Inactive=false", 
		///		0f, StockLineStatus.Received);
		/// </code>
		/// </example>
        /// <seealso cref="Neo.Core.Qualifier.Format" />
		public IEntityObjectList<ViewClearinghouseInactive> Find(string qualifierFormat, params object[] parameters)
        {
            // The format string is parsed into a qualifier before the query runs, so a malformed
            // format fails here before anything is fetched.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			// This calls the Qualifier overload of this class, so any change to that overload also
			// affects string-based searches.
			return (IEntityObjectList<ViewClearinghouseInactive>) this.Find(q);
        }

		/// <summary>
		/// Find objects by specified conditions.
		/// </summary>
		/// <param name="sSPName">The stored procedure name.</param>
        /// <param name="args">The stored procedure arguments.</param>
        /// <returns>The list of objects that match the conditions. If no object 
		/// matches, an empty list will be returned.</returns>
        public IEntityObjectList<ViewClearinghouseInactive> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure's result columns must map onto this view's columns for the cast
            // and the entity mapping to work.
            return (IEntityObjectList<ViewClearinghouseInactive>)this.FindStoredProcedure(sSPName, args);
        }

		/// <summary>
		/// Find all objects.
		/// </summary>
		/// <returns>The list containing all objects.</returns>
		public IEntityObjectList<ViewClearinghouseInactive> FindAllObjects()
		{
            // Loads every row of the view in one call, with no paging or filter, so large tables
            // give large lists.
            return (IEntityObjectList<ViewClearinghouseInactive>)base.FindAllObjects();
		}

	    /// <summary>
        /// Replace results of a stored procedure into an EntityList
        /// <paramref name="sSPName">The stored procedure name.</paramref>
	    /// <paramref name="args">The stored procedure arguments.</paramref>
	    /// <returns>The list of the view objects.</returns>
        /// </summary>
        public IEntityObjectList<ViewClearinghouseInactive> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through the context's ReplaceEntityList, so
            // objects already held by the context are replaced with the procedure's results.
            return (IEntityObjectList<ViewClearinghouseInactive>)base.Context.ReplaceEntityList(sSPName, args);
        }
        #endregion
	}
}
