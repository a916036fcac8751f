using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Represents a data object of type cyviRix.Prm.BusinessObject.ListEmergencyIndicator.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListEmergencyIndicatorBase : EntityObject<ListEmergencyIndicator>
	{
		/// <summary>
		/// Created once in the constructor and exposed read-only, so all callers share this one
		/// relation object.
		/// </summary>
		private readonly SuperbillRelation _SuperbillEmergencyIndicator;
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ListEmergencyIndicatorBase"/> class.
		/// </summary>
		/// <param name="aRow">A row from a System.Data.DataTable.</param>
		/// <param name="aContext">The Neo.Core.ObjectContext in which to associate the new instance.</param>
		public ListEmergencyIndicatorBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows; loaded rows keep their stored
			// values, including nulls.
			if (IsCreated)
			{

				// The write lock on this table serializes the default assignments with other
				// writers sharing the context.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate() {

			        // EmergencyIndicatorUid
					if (Row["EmergencyIndicatorUid"] == DBNull.Value) Row["EmergencyIndicatorUid"] = Guid.NewGuid();

				    // Inactive
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
					// New rows default to UserDefined 1, so they count as user-defined unless set
					// otherwise.
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;

					// LastModifiedDate
                    if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
			}

			// Relationship for ListEmergencyIndicator -> Superbill
			_SuperbillEmergencyIndicator = new 
				SuperbillRelation(this, "SuperbillEmergencyIndicator", Rule.None, Rule.None);
			// The relation name must match the key registered in
			// ListEmergencyIndicatorMap.GetRelationInfos, or GetRelationInfo finds nothing.
			AddRelation<Superbill>("SuperbillEmergencyIndicator", EntityMap.GetRelationInfo("SuperbillEmergencyIndicator"), (ObjectRelationBase<Superbill>)_SuperbillEmergencyIndicator);
		}

		#endregion

		#region Column Properties



		/// <summary>
		/// Gets or sets the EmergencyIndicatorUid property.
		/// Identifier of the LISTEMERGENCYINDICATOR table
		/// </summary>
		/// <value>The EmergencyIndicatorUid property.</value>
		public
		virtual
		System.Guid EmergencyIndicatorUid
		{
			// The key is read with the flag false, like the other nullable columns, while the
			// required columns pass true.
			get { return GetRowValue<System.Guid>("EmergencyIndicatorUid", false); }
			set { SetRowValue<System.Guid>("EmergencyIndicatorUid", value, true); }
		}

		/// <summary>
		/// Gets or sets the ExternalID property.
		/// External ID of the LISTEMERGENCYINDICATOR table
		/// </summary>
		/// <value>The ExternalID property.</value>
		public
		virtual
		System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false); }
		}
		/// <summary>
		/// Gets or sets the Inactive property.
		/// If 0, the decease is active, if 1, the disease is inactive.
		/// </summary>
		/// <value>The Inactive property.</value>
		public
		virtual
		System.Boolean Inactive
		{
			// The true flag is passed for required columns: Inactive, Name, UserDefined and
			// LastModifiedDate.
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true); }
		}
		/// <summary>
		/// Gets or sets the Name property.
		/// EMERGENCY INDICATOR NAME
		/// </summary>
		/// <value>The Name property.</value>
		public
		virtual
		System.String Name
		{
			get { return GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true); }
		}
		/// <summary>
		/// Gets or sets the Notes property.
		/// COMMENT ON THE EMERGENCY INDICATOR
		/// </summary>
		/// <value>The Notes property.</value>
		public
		virtual
		System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false); }
		}
		/// <summary>
		/// Gets or sets the UserDefined property.
		/// By default, all rows = 1 are configured by the account corporate. You can only change the rows = 0 created by Neo.
		/// </summary>
		/// <value>The UserDefined property.</value>
		public
		virtual
		System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true); }
		}
		/// <summary>
		/// Gets or sets the LastModifiedByUid property.
		/// </summary>
		/// <value>The LastModifiedByUid property.</value>
		public
		virtual
		System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		/// <summary>
		/// Gets or sets the LastModifiedDate property.
		/// </summary>
		/// <value>The LastModifiedDate property.</value>
		public
		virtual
		System.DateTime LastModifiedDate
		{
			// MinValue passes through unconverted, as a marker for no date; any other value is
			// stored in UTC and returned in local time.
			get { var aDate = GetRowValue<System.DateTime>("LastModifiedDate", true); return aDate == DateTime.MinValue ? aDate : aDate.ToLocalTime(); }
			// The MinValue check keeps the marker from shifting by the local offset; for example,
			// UTC+2 would move it to before MinValue and throw.
			set {  var aDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", aDate == DateTime.MinValue ? aDate : aDate.ToUniversalTime(), true); }
		}

		#endregion // Column Properties

		#region Relationships
		/// <summary>
		///  Gets the Superbill List for property SuperbillEmergencyIndicator.
		/// </summary>
		public SuperbillRelation SuperbillEmergencyIndicator
		{
			get { return _SuperbillEmergencyIndicator; }
		}

		#endregion // Relationships

		#region Methods for Null handling
		
		/// <summary>
		/// Indicates whether a value for a given property is DBNull.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>true if the value is DBNull; false if the value is not DBNull.</returns>
		public
		override
		bool IsDBNullValue(string propName)
		{

			// The read lock keeps the row from being written while the null check runs; an unknown
			// name returns false rather than throwing.
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, delegate() {
			        // EmergencyIndicatorUid
					            if (propName == "EmergencyIndicatorUid") return Row["EmergencyIndicatorUid"] == DBNull.Value;
            	    // ExternalID
					            if (propName == "ExternalID") return Row["ExternalID"] == DBNull.Value;
            	    // Inactive
					            if (propName == "Inactive") return Row["Inactive"] == DBNull.Value;
            	    // Name
					            if (propName == "Name") return Row["Name"] == DBNull.Value;
            	    // Notes
					            if (propName == "Notes") return Row["Notes"] == DBNull.Value;
            	    // UserDefined
					            if (propName == "UserDefined") return Row["UserDefined"] == DBNull.Value;
            
            	    // LastModifiedByUid
					            if (propName == "LastModifiedByUid") return Row["LastModifiedByUid"] == DBNull.Value;
            
            	    // LastModifiedDate
					            if (propName == "LastModifiedDate") return Row["LastModifiedDate"] == DBNull.Value;
            
				return false;
			});
		}
        /// <summary>
        /// Indicates whether this instance is complete.
        /// </summary>
        /// <value><c>true</c> if this instance is complete; otherwise, <c>false</c>.</value>
        public override bool IsComplete
        {
            get
            {
                // LastModifiedDate is required by the map but not checked here; the constructor
                // gives new rows a date anyway.
                return Row["EmergencyIndicatorUid"] != DBNull.Value
						&& Row["Inactive"] != DBNull.Value 
						&& Row["Name"] != DBNull.Value 
						&& Row["UserDefined"] != DBNull.Value;
            }
        }


		#endregion

		#region Methods for dynamic property access

		/// <summary>
		/// Gets the value of a property.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>Value of the property.</returns>
		public
		override
		object GetProperty(string propName)
		{
			switch (propName)
			{
				case "EmergencyIndicatorUid":
					return EmergencyIndicatorUid;
				case "ExternalID":
					// Nullable columns return null on DBNull instead of calling the typed getter,
					// so callers see null rather than a default value.
					return Row["ExternalID"] == DBNull.Value ? null : ExternalID;
				case "Inactive":
					return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "Name":
					return Row["Name"] == DBNull.Value ? null : Name;
				case "Notes":
					return Row["Notes"] == DBNull.Value ? null : Notes;
				case "UserDefined":
					return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				case "LastModifiedByUid":
					// The Guid columns are returned through the typed getter without a DBNull
					// check.
					return LastModifiedByUid;
				case "LastModifiedDate":
					return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Sets the value of a property.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <param name="value">Value that the property should take on.</param>
		public
		override
		void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "EmergencyIndicatorUid":
					// A null key becomes Guid.Empty rather than DBNull, because the key column
					// must always hold a value.
					this.EmergencyIndicatorUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "ExternalID":
					if (value == null)
					{
						// Null writes DBNull straight to the row under the write lock, bypassing
						// the typed setter, which takes no null.
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate() { return Row["ExternalID"] = DBNull.Value; });
					}
					else
					{
						this.ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Inactive":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate() { return Row["Inactive"] = DBNull.Value; });
					}
					else
					{
						this.Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "Name":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate() { return Row["Name"] = DBNull.Value; });
					}
					else
					{
						this.Name = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Notes":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate() { return Row["Notes"] = DBNull.Value; });
					}
					else
					{
						this.Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "UserDefined":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate() { return Row["UserDefined"] = DBNull.Value; });
					}
					else
					{
						// Convert.ChangeType throws an OverflowException for values outside the
						// Int16 range.
						this.UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				case "LastModifiedByUid":
					// A null LastModifiedByUid becomes Guid.Empty, not DBNull, even though the
					// column allows null.
					this.LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid)); break;
				case "LastModifiedDate":
					if (value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, delegate() { return Row["LastModifiedDate"] = DBNull.Value; });
					}
					else
					{
						this.LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}
	/// <summary>
	/// Represents a has-many relation of type cyviRix.Prm.BusinessObject.ListEmergencyIndicator
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListEmergencyIndicatorRelation : ObjectRelationBase<ListEmergencyIndicator>
	{
		/// <summary>
        /// Initializes a new instance of <see cref="ListEmergencyIndicatorRelation"/>.
        /// </summary>
        /// <param name="eo">The parent object.</param>
        /// <param name="aRelation">The relation.</param>
		public ListEmergencyIndicatorRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation)
		{
		}
        
        /// <summary>
        /// Initializes a new instance of <see cref="ListEmergencyIndicatorRelation"/>.
        /// </summary>
        /// <param name="eo">The parent object.</param>
        /// <param name="aRelation">The relation.</param>
        /// <param name="updateRule">The udpate rule when all child objects are removed from this relationship.</param>
        /// <param name="deleteRule">The delete rule when all child objects are removed from this relationship.</param>
		public ListEmergencyIndicatorRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{
		}		
		/// <summary>
        /// Gets a read-only list of items in this relationship.
        /// </summary>
        /// <returns>A list of items in this relationship.</returns>
		public Neo.Core.IEntityObjectList<ListEmergencyIndicator> GetReadOnlyList()
        {
			// Each call builds a new list, so callers cannot change the relation through the
			// returned copy.
			Neo.Core.IEntityObjectList<ListEmergencyIndicator> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListEmergencyIndicator>();
            CopyToListAndMakeReadOnly(aList);
            return aList;
        }
		/// <summary>
        /// Gets a sorted list of items in this relationship.
        /// </summary>
        /// <param name="propName">Name of the property on which to sort.</param>
        /// <param name="dir">Sort direction.</param>
        /// <returns>A sorted list of items in this relationship.</returns>
		public Neo.Core.IEntityObjectList<ListEmergencyIndicator> GetSortedList(string propName, SortDirection dir)
        {
			Neo.Core.IEntityObjectList<ListEmergencyIndicator> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListEmergencyIndicator>();
            CopyToListAndSort(aList, propName, dir);
            return aList;
        }
		/// <summary>
        /// Gets a sorted list of items in this relationship.
        /// </summary>
        /// <param name="propertyNames">Names of the properties on which to sort.</param>
        /// <param name="dir">Sort direction.</param>
        /// <returns>A sorted list of items in this relationship.</returns>
		public Neo.Core.IEntityObjectList<ListEmergencyIndicator> GetSortedList(string[] propertyNames, SortDirection dir)
        {
			Neo.Core.IEntityObjectList<ListEmergencyIndicator> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListEmergencyIndicator>();
            CopyToListAndSort(aList, propertyNames, dir);
            return aList;
        }
		/// <summary>
        /// Gets a sorted list of items in this relationship.
        /// </summary>
        /// <param name="comparer">IComparer Object to compare two items in this relationship.</param>
        /// <returns>A sorted list of items in this relationship.</returns>
		public Neo.Core.IEntityObjectList<ListEmergencyIndicator> GetSortedList(System.Collections.IComparer comparer)
        {
			Neo.Core.IEntityObjectList<ListEmergencyIndicator> aList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListEmergencyIndicator>();
            CopyToListAndSort(aList, comparer);
            return aList;
        }
        /// <summary>
        /// Gets a list of items in this relationship that match the specified qualifier format and parameters.
        /// </summary>
        /// <param name="qualifierFormat">The qualifier format.</param>
        /// <param name="parameters">The qualifier parameters.</param>
        /// <returns>A list of items in this relationship that match the qualifier.</returns>
		public Neo.Core.IEntityObjectList<ListEmergencyIndicator> Find(string qualifierFormat, params object[] parameters)
		{
			// The cast assumes the base Find returns a list typed for ListEmergencyIndicator.
			return (Neo.Core.IEntityObjectList<ListEmergencyIndicator>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Represents a factory for ListEmergencyIndicator instances.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListEmergencyIndicatorFactory : ObjectFactoryTable<ListEmergencyIndicator>
	{
		/// <summary>
		/// Initializes a new instance of <see cref="ListEmergencyIndicatorFactory"/>.
		/// </summary>
		/// <param name="context">The Neo.Core.ObjectContext in which to associate the factory.</param>
		public ListEmergencyIndicatorFactory(ObjectContext context)
			: base(context)
		{
		}

		#region Create Methods

		/// <summary>
		/// Creates a new instance of ListEmergencyIndicator with the specified primary key value.
		/// </summary>
		/// <param name="pkvalue">The primary key value.</param>
		/// <returns>The new instance of ListEmergencyIndicator.</returns>
		public ListEmergencyIndicator CreateObject(System.Guid pkvalue)
		{
			// The key is wrapped in an array because the base factory takes composite keys as
			// object arrays.
			return (ListEmergencyIndicator) CreateObject(new object[] { pkvalue });
		}

		#endregion

		#region Replace Methods

		/// <summary>
		/// Replaces an instance of ListEmergencyIndicator with a specified primary key value.
		/// </summary>
		/// <param name="arg0">The primary key value.</param>
		/// <returns>The refreshed object.</returns>
		public ListEmergencyIndicator ReplaceObject(System.Guid arg0)
		{
			// ReloadObject fetches the row again by key, which replaces the cached instance's
			// values.
			return ReloadObject(new object[] { arg0 });
		}

		#endregion

		#region Find Methods
		/// <summary>
		/// Finds an existing instance of ListEmergencyIndicator with the specified primary key value.
		/// </summary>
		/// <param name="arg0">The primary key value.</param>
		/// <returns>The existing instance of ListEmergencyIndicator, or null if none exists.</returns>
		public ListEmergencyIndicator FindObject(System.Guid arg0)
		{
			// Returns null when no object exists for the key.
			return (ListEmergencyIndicator)base.FindObject(new object[] { arg0 });
		}

		/// <summary>
		/// Finds a list of ListEmergencyIndicator instances that match the specified qualifier.
		/// </summary>
		/// <param name="q">The Neo.Core.Qualifier to use in retrieval.</param>
		/// <returns>The list of matching instances of ListEmergencyIndicator.</returns>
		public Neo.Core.IEntityObjectList<ListEmergencyIndicator>  Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Finds a list of ListEmergencyIndicator instances that match the specified qualifier format and parameters.
		/// </summary>
		/// <param name="qualifierFormat">The qualifier format.</param>
		/// <param name="parameters">The qualifier parameters.</param>
		/// <returns>The list of matching instances of ListEmergencyIndicator.</returns>
		public Neo.Core.IEntityObjectList<ListEmergencyIndicator> Find(string qualifierFormat, params object[] parameters)
		{
			// Parameters are bound through the qualifier format rather than spliced into the text.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Executes a stored procedure in the database that will return a result set corresponding to existing or new instances of ListEmergencyIndicator.
		/// </summary>
		/// <param name="sSPName">Name of the stored procedure.</param>
		/// <param name="args">Arguments to the stored procedure.</param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<ListEmergencyIndicator> FetchEntityList(string sSPName, params object[] args) 
		{
			return (Neo.Core.IEntityObjectList<ListEmergencyIndicator>) this.FindStoredProcedure(sSPName, args);
		}
		/// <summary>
		/// Finds a list of all ListEmergencyIndicator instances.
		/// </summary>
		/// <returns>The list of all instances of ListEmergencyIndicator.</returns>
		public Neo.Core.IEntityObjectList<ListEmergencyIndicator>  FindAllObjects()
		{
			return (Neo.Core.IEntityObjectList<ListEmergencyIndicator>)base.FindAllObjects();
		}
		/// <summary>
		/// Function is deprecated. Use if the Neo.Framework.ObjectFactoryTable.FetchEntityList method instead.
		/// </summary>
		/// <param name="args">Args.</param>
		public Neo.Core.IEntityObjectList<ListEmergencyIndicator> ReplaceEntityList(string sSPName, params object[] args) 
		{
			return (Neo.Core.IEntityObjectList<ListEmergencyIndicator>) Context.ReplaceEntityList(sSPName, args);
		}
		/// <summary>
		/// Performs a query using a provided Neo.Core.Qualifer and returns up to the specified limit.
		/// </summary>
		/// <param name="limit">Maximum number of instances to return.</param>
		/// <param name="qualifierFormat">Format for the SQL WHERE clause.</param>
		/// <param name="parameters">Parameters for the WHERE clause.</param>
		/// <returns></returns>
		public Neo.Core.IEntityObjectList<ListEmergencyIndicator> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The limit caps the number of rows returned; the same qualifier format rules apply as
			// in Find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		        return (Neo.Core.IEntityObjectList<ListEmergencyIndicator>) base.FindWithLimit(limit, q);
		}

		#endregion
	}
}
