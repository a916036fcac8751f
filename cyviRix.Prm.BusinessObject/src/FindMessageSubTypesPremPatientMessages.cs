using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An auto-generated base class that wraps the <c>ViewFindMessageSubTypesPremPatientMessages</c> entity type.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewFindMessageSubTypesPremPatientMessagesBase : EntityObject<ViewFindMessageSubTypesPremPatientMessages>
    {
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="aRow">The data row that this <c>ViewFindMessageSubTypesPremPatientMessages</c> will belong to.</param>
        /// <param name="aContext">The ObjectContext that this <c>ViewFindMessageSubTypesPremPatientMessages</c> will belong to.</param>
        public ViewFindMessageSubTypesPremPatientMessagesBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // The value is thrown away on purpose. Only the read of IsCreated while the row is
            // being wrapped matters, so removing this line changes when that property is first
            // evaluated.
            var notUsed = this.IsCreated;
        }

		/// <summary>
		/// Gets the <c>ViewFindMessageSubTypesPremPatientMessages</c> instance's primary key guid value.
		/// </summary>
        public virtual Guid MessageSubTypeUid
        {
            get
            {
                return GetRowValue<Guid>("MessageSubTypeUid", false);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindMessageSubTypesPremPatientMessages</c> instance's <c>ExternalID</c> String value.
		/// </summary>
        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindMessageSubTypesPremPatientMessages</c> instance's <c>Name</c> String value.
		/// </summary>
        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", true);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindMessageSubTypesPremPatientMessages</c> instance's <c>Inactive</c> Boolean value.
		/// </summary>
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive", true);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindMessageSubTypesPremPatientMessages</c> instance's <c>UserDefined</c> Int16 value.
		/// </summary>
        public virtual Int16 UserDefined
        {
            get
            {
                return GetRowValue<Int16>("UserDefined", true);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindMessageSubTypesPremPatientMessages</c> instance's <c>LastModifiedDate</c> DateTime value.
		/// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                DateTime result = GetRowValue<DateTime>("LastModifiedDate", true);
                // DateTime.MinValue is returned untouched, so callers can still compare against
                // the unset sentinel. Shifting it to local time could move it off MinValue, or
                // clamp it in zones behind UTC.
                return (result == DateTime.MinValue) ? result : result.ToLocalTime();
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindMessageSubTypesPremPatientMessages</c> instance's <c>LastModifiedByUid</c> Guid value.
		/// </summary>
        public virtual Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindMessageSubTypesPremPatientMessages</c> instance's <c>Notes</c> String value.
		/// </summary>
        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindMessageSubTypesPremPatientMessages</c> instance's <c>MessageTypeUid</c> Guid value.
		/// </summary>
        public virtual Guid MessageTypeUid
        {
            get
            {
                return GetRowValue<Guid>("MessageTypeUid", false);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindMessageSubTypesPremPatientMessages</c> instance's <c>Color</c> Int32 value.
		/// </summary>
        public virtual Int32 Color
        {
            get
            {
                // Color is a plain Int32 read from the row; no conversion to a color type is done
                // here.
                return GetRowValue<Int32>("Color", true);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindMessageSubTypesPremPatientMessages</c> instance's <c>ConfigurationXML</c> String value.
		/// </summary>
        public virtual string ConfigurationXML
        {
            get
            {
                return GetRowValue<string>("ConfigurationXML", false);
            }
        }
		/// <summary>
		/// Gets whether the specified property for this <c>ViewFindMessageSubTypesPremPatientMessages</c> instance has a null value.
		/// </summary>
		/// <param name="propName">The name of the property to test.</param>
		/// <returns><c>true</c> if the specified property is null; otherwise, <c>false</c>.</returns>
        public override bool IsDBNullValue(string propName)
        {
            // The null test runs under the context's read lock for this view's table name, so the
            // row is not inspected while another thread holds the write lock.
            return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
            {
                switch (propName)
                {
                    case "MessageSubTypeUid":
                          return Row["MessageSubTypeUid"] == DBNull.Value;
                    case "ExternalID":
                          return Row["ExternalID"] == DBNull.Value;
                    case "Name":
                          return Row["Name"] == DBNull.Value;
                    case "Inactive":
                          return Row["Inactive"] == DBNull.Value;
                    case "UserDefined":
                          return Row["UserDefined"] == DBNull.Value;
                    case "LastModifiedDate":
                          return Row["LastModifiedDate"] == DBNull.Value;
                    case "LastModifiedByUid":
                          return Row["LastModifiedByUid"] == DBNull.Value;
                    case "Notes":
                          return Row["Notes"] == DBNull.Value;
                    case "MessageTypeUid":
                          return Row["MessageTypeUid"] == DBNull.Value;
                    case "Color":
                          return Row["Color"] == DBNull.Value;
                    case "ConfigurationXML":
                          return Row["ConfigurationXML"] == DBNull.Value;
                    // An unknown property name reports false (not null) instead of throwing, so a
                    // misspelled name looks like a populated value.
                    default:
                        return false;
                }
            });
        }
		/// <summary>
		/// Gets whether this <c>ViewFindMessageSubTypesPremPatientMessages</c> instance is complete (that is, have all
		/// non-nullable properties been set).
		/// </summary>
		/// <value><c>true</c> if this instance is complete; otherwise, <c>false</c>.</value>
		/// <remarks>If this instance is complete, then it can safely be (successfully) persisted.</remarks>
        public override bool IsComplete
        {
            get
            {
                // Only these five columns must be non-null for the row to count as complete.
                // ExternalID, LastModifiedDate, LastModifiedByUid, Notes, MessageTypeUid and
                // ConfigurationXML may be DBNull.
                return (Row["MessageSubTypeUid"] != DBNull.Value &&
                        Row["Name"] != DBNull.Value &&
                        Row["Inactive"] != DBNull.Value &&
                        Row["UserDefined"] != DBNull.Value &&
                        Row["Color"] != DBNull.Value);
            }
        }
		/// <summary>
		/// Returns the value of the specified property.
		/// </summary>
		/// <param name="propName">The name of the property.</param>
		/// <returns>The value of the property, possibly <c>null</c>.</returns>
		/// <exception cref="ArgumentException">Thrown if the property is not part of this type.</exception>
		public override object GetProperty(string propName)
		{
			// Nullable columns are checked for DBNull before the typed getter runs, so a missing
			// value comes back as null rather than a default.
			switch (propName)
			{
				case "MessageSubTypeUid":
					return MessageSubTypeUid;
				case "ExternalID":
					return (Row["ExternalID"] == DBNull.Value) ? null : (object) ExternalID;
				case "Name":
					return (Row["Name"] == DBNull.Value) ? null : (object) Name;
				case "Inactive":
					return (Row["Inactive"] == DBNull.Value) ? null : (object) Inactive;
				case "UserDefined":
					return (Row["UserDefined"] == DBNull.Value) ? null : (object) UserDefined;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object) LastModifiedDate;
				case "LastModifiedByUid":
					// LastModifiedByUid and MessageTypeUid are returned without the DBNull check
					// the other nullable columns get, so a null column yields whatever GetRowValue
					// gives for a Guid rather than null.
					return LastModifiedByUid;
				case "Notes":
					return (Row["Notes"] == DBNull.Value) ? null : (object) Notes;
				case "MessageTypeUid":
					return MessageTypeUid;
				case "Color":
					return (Row["Color"] == DBNull.Value) ? null : (object) Color;
				case "ConfigurationXML":
					return (Row["ConfigurationXML"] == DBNull.Value) ? null : (object) ConfigurationXML;
				default:
					// Names not listed here fall through to the base class rather than being
					// rejected in this class.
					return base.GetProperty(propName);
			}
		}
    }
    /// <summary>
    /// An auto-generated base class that wraps a <c>ObjectRelationBase</c> collection
    /// of <c>ViewFindMessageSubTypesPremPatientMessages</c> instances.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewFindMessageSubTypesPremPatientMessagesRelation : ObjectRelationBase<ViewFindMessageSubTypesPremPatientMessages>
    {
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="eo">The owning <c>IEntityObject</c> for this collection.</param>
        /// <param name="aRelation">The name of the relation.</param>
        public ViewFindMessageSubTypesPremPatientMessagesRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
    
        /// <summary>
        /// Constructor with update and delete rules 
        /// </summary>
        /// <param name="eo">The owning <c>IEntityObject</c> for this collection.</param>
        /// <param name="aRelation">The name of the relation.</param>
        /// <param name="updateRule">The relation update <c>Rule</c>.</param>
        /// <param name="deleteRule">The relation delete <c>Rule</c>.</param>
        public ViewFindMessageSubTypesPremPatientMessagesRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}    
    
        /// <summary>
        /// Gets the read-only list of all the <c>ViewFindMessageSubTypesPremPatientMessages</c> instances in this collection.
        /// </summary>
        /// <returns>A read-only list of <c>ViewFindMessageSubTypesPremPatientMessages</c> instances.</returns>
        public IEntityObjectList<ViewFindMessageSubTypesPremPatientMessages> GetReadOnlyList()
        {
			IEntityObjectList<ViewFindMessageSubTypesPremPatientMessages> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindMessageSubTypesPremPatientMessages>();
            // The caller receives a copy, so sorting or filtering it does not reorder the relation
            // itself.
            base.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Gets the sorted list of all the <c>ViewFindMessageSubTypesPremPatientMessages</c> instances in this collection for the specified property and sort direction.
        /// </summary>
		/// <param name="propName">The property name of the <c>ViewFindMessageSubTypesPremPatientMessages</c> instance to sort on.</param>
		/// <param name="dir">The <c>SortDirection</c> (ascending or descending) of the sort.</param>
        /// <returns>A sorted list of <c>ViewFindMessageSubTypesPremPatientMessages</c> instances.</returns>
        public IEntityObjectList<ViewFindMessageSubTypesPremPatientMessages> GetSortedList(string propName, SortDirection dir)
        {
			IEntityObjectList<ViewFindMessageSubTypesPremPatientMessages> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindMessageSubTypesPremPatientMessages>();
            // Sorting works on the copy; the relation keeps its original order.
            base.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Gets the sorted list of all the <c>ViewFindMessageSubTypesPremPatientMessages</c> instances in this collection for the specified property names and sort direction.
        /// </summary>
		/// <param name="propertyNames">The property names of the <c>ViewFindMessageSubTypesPremPatientMessages</c> instances to sort on.</param>
		/// <param name="dir">The <c>SortDirection</c> (ascending or descending) of the sort.</param>
        /// <returns>A sorted list of <c>ViewFindMessageSubTypesPremPatientMessages</c> instances.</returns>
        /// <remarks>In the case there are multiple objects with the same value for the <paramref name="propertyNames" />[0], those <c>ViewFindMessageSubTypesPremPatientMessages</c>s
        /// will be sorted by <paramref name="propertyNames" />[1]; if still tied, then by <paramref name="propertyNames" />[2] and so on, until all property
        /// names have been evaluated.
        /// </remarks>
        public IEntityObjectList<ViewFindMessageSubTypesPremPatientMessages> GetSortedList(string[] propertyNames, SortDirection dir)
        {
			IEntityObjectList<ViewFindMessageSubTypesPremPatientMessages> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindMessageSubTypesPremPatientMessages>();
            // Ties on propertyNames[0] are broken by the later names in turn; an array with one
            // name behaves like the single-name overload.
            base.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

		/// <summary>
		/// Gets the sorted list of all the <c>ViewFindMessageSubTypesPremPatientMessages</c> instances in this collection according to the specified <paramref name="comparer" />.
		/// </summary>
		/// <param name="comparer">The comparer of the <c>ViewFindMessageSubTypesPremPatientMessages</c> instances used to sort the list.</param>
		/// <returns>A sorted list of <c>ViewFindMessageSubTypesPremPatientMessages</c> instances.</returns>
		public IEntityObjectList<ViewFindMessageSubTypesPremPatientMessages> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewFindMessageSubTypesPremPatientMessages> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindMessageSubTypesPremPatientMessages>();
			// The comparer receives the entity instances themselves, since this non-generic
			// IComparer overload sorts the copied list directly.
			base.CopyToListAndSort(list, comparer);
			return list;
		}
        /// <summary>
        /// Gets the filtered list of all the <c>ViewFindMessageSubTypesPremPatientMessages</c> instances in this collection.
        /// </summary>
        /// <param name="qualifierFormat">Indicates how to filter the values. String.Format is then called using the <paramref name="parameters" /> or <c>null</c> if not specified.</param>
        /// <param name="parameters">The value to format as a string and insert into the <paramref name="qualifierFormat" />.</param>
        /// <returns>A filtered list of <c>ViewFindMessageSubTypesPremPatientMessages</c> instances.</returns>
        /// <remarks>The value of a number is culture variant (the value will be different if using a Spanish locale over an English one).</remarks>
        new public IEntityObjectList<ViewFindMessageSubTypesPremPatientMessages> Find(string qualifierFormat, params object[] parameters)
        {
            // This filters the instances already in the relation in memory; the factory's Find
            // with the same signature queries the data store instead.
            return (IEntityObjectList<ViewFindMessageSubTypesPremPatientMessages>) base.Find(qualifierFormat, parameters);
        }
    }

   

    /// <summary>
    /// An auto-generated base factory class for the <c>ViewFindMessageSubTypesPremPatientMessages</c> persistent entity type.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewFindMessageSubTypesPremPatientMessagesFactory : ObjectFactoryView<ViewFindMessageSubTypesPremPatientMessages>
    {
        /// <summary>
        /// Constructs an instance of <c>ViewFindMessageSubTypesPremPatientMessagesFactory</c> with the specified transaction context.
        /// </summary>
        /// <param name="context"></param>
        public ViewFindMessageSubTypesPremPatientMessagesFactory(ObjectContext context) : base(context) {}



		/// <summary>
		/// Reloads and returns the stored instance of <c>ViewFindMessageSubTypesPremPatientMessages</c> from the database.
		/// </summary>
		/// <param name="arg0">The primary key guid value of the <c>ViewFindMessageSubTypesPremPatientMessages</c> to reload.</param>
		/// <returns>The reloaded stored instance.</returns>
        public ViewFindMessageSubTypesPremPatientMessages ReplaceObject(Guid arg0)
        {
            // Unlike FindObject, this always goes back to the database and replaces the cached row
            // for this key.
            return ReloadObject(new object[] {arg0} );
        }

        /// <summary>
        /// Returns the <c>ViewFindMessageSubTypesPremPatientMessages</c> with specified <paramref name="arg0" />.
        /// </summary>
        /// <param name="arg0">The primary key guid value of the <c>ViewFindMessageSubTypesPremPatientMessages</c> to load.</param>
        /// <returns>The <c>ViewFindMessageSubTypesPremPatientMessages</c> the primary key value corresponds to; if no such instance exists, then <c>null</c> is returned.</returns>
        public ViewFindMessageSubTypesPremPatientMessages FindObject(Guid arg0)
        {
            // The single Guid is wrapped in an array because the base lookup takes a composite
            // key.
            return FindObject(new object[] {arg0} );
        }

        /// <summary>
        /// Searches the data store for objects matching the specified criteria.
        /// </summary>
        /// <param name="q">A <c>Qualifier</c> object specifying the matching criteria.</param>
        /// <returns>A list of matching objects.</returns>
        new public IEntityObjectList<ViewFindMessageSubTypesPremPatientMessages> Find(Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Searches the data store for objects matching the specified qualifier format.
        /// </summary>
        /// <param name="qualifierFormat">The format string of the qualifier. String.Format is then called using the <paramref name="parameters" /> or <c>null</c> if not specified.</param>
        /// <param name="parameters">The value to format as a string and insert into the <paramref name="qualifierFormat" />.</param>
        /// <returns>A list of matching objects.</returns>
        /// <remarks>The value of a number is culture variant (the value will be different if using a Spanish locale over an English one).</remarks>
        new public IEntityObjectList<ViewFindMessageSubTypesPremPatientMessages> Find(string qualifierFormat, params object[] parameters)
        {
            // Numeric parameters are formatted with the current culture, so the same call can
            // produce different qualifier text under different locales.
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            // Both Find overloads end in the Qualifier path, so a change to that overload affects
            // format-string searches too.
            return Find(qualifier);
        }

        /// <summary>
        /// Uses the specified sproc and arguments to fetch an entity list of ViewFindMessageSubTypesPremPatientMessages instances.
        /// </summary>
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">The stored procedure arguments.</param>
		/// <returns>The returned entity list.</returns>
        new public IEntityObjectList<ViewFindMessageSubTypesPremPatientMessages> FetchEntityList(string sSPName, params object[] args)
        {        
            // The result is cast to the typed list, which relies on the stored procedure's rows
            // being mapped as this view type.
            return (IEntityObjectList<ViewFindMessageSubTypesPremPatientMessages>) FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Gets all objects.
        /// </summary>
        /// <returns>A list of matching objects of all instances.</returns>
        new public IEntityObjectList<ViewFindMessageSubTypesPremPatientMessages> FindAllObjects()
        {
            return (IEntityObjectList<ViewFindMessageSubTypesPremPatientMessages>) base.FindAllObjects();
        }

        /// <summary>
        /// Uses the specified sproc and arguments to fetch an entity list of ViewFindMessageSubTypesPremPatientMessages instances,
        /// which replace any existing instances in the ObjectContext.
        /// </summary>
        /// <param name="sSPName">The stored procedure name.</param>
        /// <param name="args">The stored procedure arguments.</param>
        /// <returns>The returned entity list.</returns>
        new public IEntityObjectList<ViewFindMessageSubTypesPremPatientMessages> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through the context rather than the factory, so matching instances already
            // loaded in the context are replaced by the fetched rows.
            return (IEntityObjectList<ViewFindMessageSubTypesPremPatientMessages>) Context.ReplaceEntityList(sSPName, args);
        }

    }
}
