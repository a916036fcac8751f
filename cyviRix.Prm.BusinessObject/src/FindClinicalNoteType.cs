using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// An auto-generated base class that wraps the <c>ViewFindClinicalNoteType</c> entity type.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewFindClinicalNoteTypeBase : EntityObject<ViewFindClinicalNoteType>
    {
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="aRow">The data row that this <c>ViewFindClinicalNoteType</c> will belong to.</param>
        /// <param name="aContext">The ObjectContext that this <c>ViewFindClinicalNoteType</c> will belong to.</param>
        public ViewFindClinicalNoteTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // The value is thrown away on purpose. Only the read of IsCreated while the row is
            // being wrapped matters, so removing this line changes when that property is first
            // evaluated.
            var notUsed = this.IsCreated;
        }

		/// <summary>
		/// Gets the <c>ViewFindClinicalNoteType</c> instance's primary key guid value.
		/// </summary>
        public virtual Guid ClinicalNoteTypeUid
        {
            get
            {
                // The primary key is read with false as the second argument, unlike the other
                // required columns such as Inactive and Name, which pass true.
                return GetRowValue<Guid>("ClinicalNoteTypeUid", false);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindClinicalNoteType</c> instance's <c>ExternalID</c> String value.
		/// </summary>
        public virtual string ExternalID
        {
            get
            {
                return GetRowValue<string>("ExternalID", false);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindClinicalNoteType</c> instance's <c>Inactive</c> Boolean value.
		/// </summary>
        public virtual bool Inactive
        {
            get
            {
                return GetRowValue<bool>("Inactive", true);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindClinicalNoteType</c> instance's <c>Name</c> String value.
		/// </summary>
        public virtual string Name
        {
            get
            {
                return GetRowValue<string>("Name", true);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindClinicalNoteType</c> instance's <c>UserDefined</c> Int16 value.
		/// </summary>
        public virtual Int16 UserDefined
        {
            get
            {
                return GetRowValue<Int16>("UserDefined", true);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindClinicalNoteType</c> instance's <c>Notes</c> String value.
		/// </summary>
        public virtual string Notes
        {
            get
            {
                return GetRowValue<string>("Notes", false);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindClinicalNoteType</c> instance's <c>HasAttachments</c> Boolean value.
		/// </summary>
        public virtual bool HasAttachments
        {
            get
            {
                return GetRowValue<bool>("HasAttachments", true);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindClinicalNoteType</c> instance's <c>HasDictation</c> Boolean value.
		/// </summary>
        public virtual bool HasDictation
        {
            get
            {
                return GetRowValue<bool>("HasDictation", true);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindClinicalNoteType</c> instance's <c>HasServicesPerformed</c> Boolean value.
		/// </summary>
        public virtual bool HasServicesPerformed
        {
            get
            {
                return GetRowValue<bool>("HasServicesPerformed", true);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindClinicalNoteType</c> instance's <c>MinTabWidth</c> Int16 value.
		/// </summary>
        public virtual Int16 MinTabWidth
        {
            get
            {
                return GetRowValue<Int16>("MinTabWidth", true);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindClinicalNoteType</c> instance's <c>LastModifiedByUid</c> Guid value.
		/// </summary>
        public virtual Guid LastModifiedByUid
        {
            get
            {
                return GetRowValue<Guid>("LastModifiedByUid", false);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindClinicalNoteType</c> instance's <c>LastModifiedDate</c> DateTime value.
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
		/// Gets the <c>ViewFindClinicalNoteType</c> instance's <c>LOINCUid</c> Guid value.
		/// </summary>
        public virtual Guid LOINCUid
        {
            get
            {
                return GetRowValue<Guid>("LOINCUid", false);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindClinicalNoteType</c> instance's <c>LOINC_Code</c> String value.
		/// </summary>
        public virtual string LOINC_Code
        {
            get
            {
                return GetRowValue<string>("LOINC_Code", false);
            }
        }
		/// <summary>
		/// Gets the <c>ViewFindClinicalNoteType</c> instance's <c>COMPONENT</c> String value.
		/// </summary>
        public virtual string COMPONENT
        {
            get
            {
                return GetRowValue<string>("COMPONENT", false);
            }
        }
		/// <summary>
		/// Gets whether the specified property for this <c>ViewFindClinicalNoteType</c> instance has a null value.
		/// </summary>
		/// <param name="propName">The name of the property to test.</param>
		/// <returns><c>true</c> if the specified property is null; otherwise, <c>false</c>.</returns>
        public override bool IsDBNullValue(string propName)
        {
            // The null test runs under the context's read lock for this view's table name, so the
            // row is not inspected while another thread holds the write lock.
            return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
            {
                // The names match the column strings exactly and are case-sensitive; keep them in
                // step with the map's columns array.
                switch (propName)
                {
                    case "ClinicalNoteTypeUid":
                          return Row["ClinicalNoteTypeUid"] == DBNull.Value;
                    case "ExternalID":
                          return Row["ExternalID"] == DBNull.Value;
                    case "Inactive":
                          return Row["Inactive"] == DBNull.Value;
                    case "Name":
                          return Row["Name"] == DBNull.Value;
                    case "UserDefined":
                          return Row["UserDefined"] == DBNull.Value;
                    case "Notes":
                          return Row["Notes"] == DBNull.Value;
                    case "HasAttachments":
                          return Row["HasAttachments"] == DBNull.Value;
                    case "HasDictation":
                          return Row["HasDictation"] == DBNull.Value;
                    case "HasServicesPerformed":
                          return Row["HasServicesPerformed"] == DBNull.Value;
                    case "MinTabWidth":
                          return Row["MinTabWidth"] == DBNull.Value;
                    case "LastModifiedByUid":
                          return Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                          return Row["LastModifiedDate"] == DBNull.Value;
                    case "LOINCUid":
                          return Row["LOINCUid"] == DBNull.Value;
                    case "LOINC_Code":
                          return Row["LOINC_Code"] == DBNull.Value;
                    case "COMPONENT":
                          return Row["COMPONENT"] == DBNull.Value;
                    // An unknown property name reports false (not null) instead of throwing, so a
                    // misspelled name looks like a populated value.
                    default:
                        return false;
                }
            });
        }
		/// <summary>
		/// Gets whether this <c>ViewFindClinicalNoteType</c> instance is complete (that is, have all
		/// non-nullable properties been set).
		/// </summary>
		/// <value><c>true</c> if this instance is complete; otherwise, <c>false</c>.</value>
		/// <remarks>If this instance is complete, then it can safely be (successfully) persisted.</remarks>
        public override bool IsComplete
        {
            get
            {
                // Only these eight columns must be non-null for the row to count as complete.
                // ExternalID, Notes, LastModifiedByUid, LOINCUid, LOINC_Code and COMPONENT may be
                // DBNull.
                return (Row["ClinicalNoteTypeUid"] != DBNull.Value &&
                        Row["Inactive"] != DBNull.Value &&
                        Row["Name"] != DBNull.Value &&
                        Row["UserDefined"] != DBNull.Value &&
                        Row["HasAttachments"] != DBNull.Value &&
                        Row["HasDictation"] != DBNull.Value &&
                        Row["HasServicesPerformed"] != DBNull.Value &&
                        Row["MinTabWidth"] != DBNull.Value);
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
			// value comes back as null rather than a default. Inactive returns null here, not
			// false.
			switch (propName)
			{
				case "ClinicalNoteTypeUid":
					// The key column is returned through its getter with no DBNull check.
					return ClinicalNoteTypeUid;
				case "ExternalID":
					return (Row["ExternalID"] == DBNull.Value) ? null : (object) ExternalID;
				case "Inactive":
					return (Row["Inactive"] == DBNull.Value) ? null : (object) Inactive;
				case "Name":
					return (Row["Name"] == DBNull.Value) ? null : (object) Name;
				case "UserDefined":
					return (Row["UserDefined"] == DBNull.Value) ? null : (object) UserDefined;
				case "Notes":
					return (Row["Notes"] == DBNull.Value) ? null : (object) Notes;
				case "HasAttachments":
					return (Row["HasAttachments"] == DBNull.Value) ? null : (object) HasAttachments;
				case "HasDictation":
					return (Row["HasDictation"] == DBNull.Value) ? null : (object) HasDictation;
				case "HasServicesPerformed":
					return (Row["HasServicesPerformed"] == DBNull.Value) ? null : (object) HasServicesPerformed;
				case "MinTabWidth":
					return (Row["MinTabWidth"] == DBNull.Value) ? null : (object) MinTabWidth;
				case "LastModifiedByUid":
					// LastModifiedByUid and LOINCUid are returned without the DBNull check the
					// other nullable columns get, so a null column yields whatever GetRowValue
					// gives for a Guid rather than null.
					return LastModifiedByUid;
				case "LastModifiedDate":
					// The date goes through the getter, so it is already converted to local time
					// unless it is MinValue.
					return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object) LastModifiedDate;
				case "LOINCUid":
					return LOINCUid;
				case "LOINC_Code":
					return (Row["LOINC_Code"] == DBNull.Value) ? null : (object) LOINC_Code;
				case "COMPONENT":
					return (Row["COMPONENT"] == DBNull.Value) ? null : (object) COMPONENT;
				default:
					// Names not listed here fall through to the base class rather than being
					// rejected in this class.
					return base.GetProperty(propName);
			}
		}
    }
    /// <summary>
    /// An auto-generated base class that wraps a <c>ObjectRelationBase</c> collection
    /// of <c>ViewFindClinicalNoteType</c> instances.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewFindClinicalNoteTypeRelation : ObjectRelationBase<ViewFindClinicalNoteType>
    {
        /// <summary>
        /// Constructor 
        /// </summary>
        /// <param name="eo">The owning <c>IEntityObject</c> for this collection.</param>
        /// <param name="aRelation">The name of the relation.</param>
        public ViewFindClinicalNoteTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
    
        /// <summary>
        /// Constructor with update and delete rules 
        /// </summary>
        /// <param name="eo">The owning <c>IEntityObject</c> for this collection.</param>
        /// <param name="aRelation">The name of the relation.</param>
        /// <param name="updateRule">The relation update <c>Rule</c>.</param>
        /// <param name="deleteRule">The relation delete <c>Rule</c>.</param>
        public ViewFindClinicalNoteTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}    
    
        /// <summary>
        /// Gets the read-only list of all the <c>ViewFindClinicalNoteType</c> instances in this collection.
        /// </summary>
        /// <returns>A read-only list of <c>ViewFindClinicalNoteType</c> instances.</returns>
        public IEntityObjectList<ViewFindClinicalNoteType> GetReadOnlyList()
        {
			// The list comes from the context's entity map factory, so its concrete type is the
			// one the map's ObjectTypeList declares.
			IEntityObjectList<ViewFindClinicalNoteType> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindClinicalNoteType>();
            // The caller receives a copy, so sorting or filtering it does not reorder the relation
            // itself.
            base.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Gets the sorted list of all the <c>ViewFindClinicalNoteType</c> instances in this collection for the specified property and sort direction.
        /// </summary>
		/// <param name="propName">The property name of the <c>ViewFindClinicalNoteType</c> instance to sort on.</param>
		/// <param name="dir">The <c>SortDirection</c> (ascending or descending) of the sort.</param>
        /// <returns>A sorted list of <c>ViewFindClinicalNoteType</c> instances.</returns>
        public IEntityObjectList<ViewFindClinicalNoteType> GetSortedList(string propName, SortDirection dir)
        {
			IEntityObjectList<ViewFindClinicalNoteType> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindClinicalNoteType>();
            // Sorting works on the copy; the relation keeps its original order.
            base.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Gets the sorted list of all the <c>ViewFindClinicalNoteType</c> instances in this collection for the specified property names and sort direction.
        /// </summary>
		/// <param name="propertyNames">The property names of the <c>ViewFindClinicalNoteType</c> instances to sort on.</param>
		/// <param name="dir">The <c>SortDirection</c> (ascending or descending) of the sort.</param>
        /// <returns>A sorted list of <c>ViewFindClinicalNoteType</c> instances.</returns>
        /// <remarks>In the case there are multiple objects with the same value for the <paramref name="propertyNames" />[0], those <c>ViewFindClinicalNoteType</c>s
        /// will be sorted by <paramref name="propertyNames" />[1]; if still tied, then by <paramref name="propertyNames" />[2] and so on, until all property
        /// names have been evaluated.
        /// </remarks>
        public IEntityObjectList<ViewFindClinicalNoteType> GetSortedList(string[] propertyNames, SortDirection dir)
        {
			IEntityObjectList<ViewFindClinicalNoteType> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindClinicalNoteType>();
            // Ties on propertyNames[0] are broken by the later names in turn; an array with one
            // name behaves like the single-name overload.
            base.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

		/// <summary>
		/// Gets the sorted list of all the <c>ViewFindClinicalNoteType</c> instances in this collection according to the specified <paramref name="comparer" />.
		/// </summary>
		/// <param name="comparer">The comparer of the <c>ViewFindClinicalNoteType</c> instances used to sort the list.</param>
		/// <returns>A sorted list of <c>ViewFindClinicalNoteType</c> instances.</returns>
		public IEntityObjectList<ViewFindClinicalNoteType> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ViewFindClinicalNoteType> list = ObjectContext.EntityMapFactory.CreateEntityList<ViewFindClinicalNoteType>();
			// The comparer receives the entity instances themselves, since this non-generic
			// IComparer overload sorts the copied list directly.
			base.CopyToListAndSort(list, comparer);
			return list;
		}
        /// <summary>
        /// Gets the filtered list of all the <c>ViewFindClinicalNoteType</c> instances in this collection.
        /// </summary>
        /// <param name="qualifierFormat">Indicates how to filter the values. String.Format is then called using the <paramref name="parameters" /> or <c>null</c> if not specified.</param>
        /// <param name="parameters">The value to format as a string and insert into the <paramref name="qualifierFormat" />.</param>
        /// <returns>A filtered list of <c>ViewFindClinicalNoteType</c> instances.</returns>
        /// <remarks>The value of a number is culture variant (the value will be different if using a Spanish locale over an English one).</remarks>
        new public IEntityObjectList<ViewFindClinicalNoteType> Find(string qualifierFormat, params object[] parameters)
        {
            // This filters the instances already in the relation in memory; the factory's Find
            // with the same signature queries the data store instead.
            return (IEntityObjectList<ViewFindClinicalNoteType>) base.Find(qualifierFormat, parameters);
        }
    }

   

    /// <summary>
    /// An auto-generated base factory class for the <c>ViewFindClinicalNoteType</c> persistent entity type.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewFindClinicalNoteTypeFactory : ObjectFactoryView<ViewFindClinicalNoteType>
    {
        /// <summary>
        /// Constructs an instance of <c>ViewFindClinicalNoteTypeFactory</c> with the specified transaction context.
        /// </summary>
        /// <param name="context"></param>
        public ViewFindClinicalNoteTypeFactory(ObjectContext context) : base(context) {}



		/// <summary>
		/// Reloads and returns the stored instance of <c>ViewFindClinicalNoteType</c> from the database.
		/// </summary>
		/// <param name="arg0">The primary key guid value of the <c>ViewFindClinicalNoteType</c> to reload.</param>
		/// <returns>The reloaded stored instance.</returns>
        public ViewFindClinicalNoteType ReplaceObject(Guid arg0)
        {
            // Unlike FindObject, this always goes back to the database and replaces the cached row
            // for this key.
            return ReloadObject(new object[] {arg0} );
        }

        /// <summary>
        /// Returns the <c>ViewFindClinicalNoteType</c> with specified <paramref name="arg0" />.
        /// </summary>
        /// <param name="arg0">The primary key guid value of the <c>ViewFindClinicalNoteType</c> to load.</param>
        /// <returns>The <c>ViewFindClinicalNoteType</c> the primary key value corresponds to; if no such instance exists, then <c>null</c> is returned.</returns>
        public ViewFindClinicalNoteType FindObject(Guid arg0)
        {
            // The single Guid is wrapped in an array because the base lookup takes a composite
            // key; its order must match pkcolumns, which has one entry.
            return FindObject(new object[] {arg0} );
        }

        /// <summary>
        /// Searches the data store for objects matching the specified criteria.
        /// </summary>
        /// <param name="q">A <c>Qualifier</c> object specifying the matching criteria.</param>
        /// <returns>A list of matching objects.</returns>
        new public IEntityObjectList<ViewFindClinicalNoteType> Find(Qualifier q)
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
        new public IEntityObjectList<ViewFindClinicalNoteType> Find(string qualifierFormat, params object[] parameters)
        {
            // Numeric parameters are formatted with the current culture, so the same call can
            // produce different qualifier text under different locales.
            Qualifier qualifier = Qualifier.Format(qualifierFormat, parameters);
            // Both Find overloads end in the Qualifier path, so a change to that overload affects
            // format-string searches too.
            return Find(qualifier);
        }

        /// <summary>
        /// Uses the specified sproc and arguments to fetch an entity list of ViewFindClinicalNoteType instances.
        /// </summary>
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">The stored procedure arguments.</param>
		/// <returns>The returned entity list.</returns>
        new public IEntityObjectList<ViewFindClinicalNoteType> FetchEntityList(string sSPName, params object[] args)
        {        
            // The result is cast to the typed list, which relies on the stored procedure's rows
            // being mapped as this view type.
            return (IEntityObjectList<ViewFindClinicalNoteType>) FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Gets all objects.
        /// </summary>
        /// <returns>A list of matching objects of all instances.</returns>
        new public IEntityObjectList<ViewFindClinicalNoteType> FindAllObjects()
        {
            return (IEntityObjectList<ViewFindClinicalNoteType>) base.FindAllObjects();
        }

        /// <summary>
        /// Uses the specified sproc and arguments to fetch an entity list of ViewFindClinicalNoteType instances,
        /// which replace any existing instances in the ObjectContext.
        /// </summary>
        /// <param name="sSPName">The stored procedure name.</param>
        /// <param name="args">The stored procedure arguments.</param>
        /// <returns>The returned entity list.</returns>
        new public IEntityObjectList<ViewFindClinicalNoteType> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through the context rather than the factory, so matching instances already
            // loaded in the context are replaced by the fetched rows.
            return (IEntityObjectList<ViewFindClinicalNoteType>) Context.ReplaceEntityList(sSPName, args);
        }

    }

	/// <summary>
	/// An <c>EntityMap</c> for the <c>ViewFindClinicalNoteType</c> persistent instances.
	/// </summary>	
    [ExcludeFromCodeCoverage()]
	public class ViewFindClinicalNoteTypeMap : EntityMap
	{
		/// <summary>
		/// This must name the same single column that WriteBasicSchema sets as the DataTable
		/// primary key.
		/// </summary>
		private static readonly string[] pkcolumns = new String[]{"ClinicalNoteTypeUid"};

		/// <summary>
		/// The columns and attributes arrays must list the same 15 names in the same order.
		/// HasColumn searches this array, and the schema and switch statements use the same
		/// spellings.
		/// </summary>
		private static readonly string[] columns = new string[] {
                "ClinicalNoteTypeUid",
                "ExternalID",
                "Inactive",
                "Name",
                "UserDefined",
                "Notes",
                "HasAttachments",
                "HasDictation",
                "HasServicesPerformed",
                "MinTabWidth",
                "LastModifiedByUid",
                "LastModifiedDate",
                "LOINCUid",
                "LOINC_Code",
                "COMPONENT"
            };

		private static readonly string[] attributes = new string[] {
                "ClinicalNoteTypeUid",
                "ExternalID",
                "Inactive",
                "Name",
                "UserDefined",
                "Notes",
                "HasAttachments",
                "HasDictation",
                "HasServicesPerformed",
                "MinTabWidth",
                "LastModifiedByUid",
                "LastModifiedDate",
                "LOINCUid",
                "LOINC_Code",
                "COMPONENT"
            };

		/// <summary>
		/// The view has no relations and no unique indexes, which is why GetRelationInfos returns
		/// an empty table and GetUniqueIndexColumns returns null.
		/// </summary>
		private static readonly string[] relations = new String[0];

		private static readonly string[] uniqueindexes = new String[0];

		private static readonly string[] largeProperties = new string[]{
 
		};

		/// <summary>
		/// This is a single static dictionary shared by every map instance and never filled in this
		/// class.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		/// <summary>
		/// There is no class-map column (ClassMapColumn is null), so every row maps to
		/// ViewFindClinicalNoteType and no subtype lookup is needed.
		/// </summary>
		private static readonly IDictionary<object,Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{		
		    // A null input gives an empty list, never null.
		    EntityObjectList<ViewFindClinicalNoteType> entities = new EntityObjectList<ViewFindClinicalNoteType>();
		    if (list != null)
		    {
		        entities.AddRange(list);
            }
		    return entities;
		}
	    public override Type ObjectType{get{ return typeof(ViewFindClinicalNoteType);}}
	    public override Type ObjectTypeList{get{ return typeof(EntityObjectList<ViewFindClinicalNoteType>);}}
		public override string TableName{get {return "ViewFindClinicalNoteType";} }
		public override string[] PrimaryKeyColumns { get{ return pkcolumns; } }
		public override string[] Columns { get{ return columns; } }
		public override string[] Attributes { get{ return attributes; } }
		public override string[] Relations { get{ return relations; } }
		public override string[] LargeProperties { get{ return largeProperties; } }
		public override IDictionary<Object, Type> ClassMaps { get{ return classMaps; } }

		/// <summary>
		/// This entity is marked as a view, not a UDF view, and has no custom insert, update or
		/// delete commands.
		/// </summary>
		public override bool IsView {get{ return true;}}
		public override bool IsUDFView {get{ return false;}}
		public override bool CustomUpdateCommand {get {return false;}}
		public override bool CustomInsertCommand {get {return false;}}
		public override bool CustomDeleteCommand {get {return false;}}
        /// <summary>
        /// The empty suffix means the table name is used as it stands.
        /// </summary>
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get{ return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get{ return extendedProperties; } }
		protected override IDictionary GetRelationInfos()
		{
		    IDictionary d = new Hashtable(0);
		    return d;
		}

		public override IPkInitializer GetPkInitializer ()
		{
			// New instances get a fresh Guid key. This matches the key column's Guid type.
			return new NewGuidPkInitializer();
		}
		protected override void WriteBasicSchema(DataTable table)
		{
		    DataColumn column;
            // Assigning PrimaryKey at the end also makes this column unique and non-null. Unique
            // is set here as the column is added.
            column = table.Columns.Add("ClinicalNoteTypeUid", typeof(Guid));
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(String));
            // In ADO.NET, AllowDBNull already defaults to true, so columns without this line, such
            // as Name, also accept DBNull in the table. Requiredness is enforced through
            // IsRequired and IsComplete, not the DataTable.
            column.AllowDBNull = true;
            column = table.Columns.Add("Inactive", typeof(Boolean));
            column = table.Columns.Add("Name", typeof(String));
            // The column is TINYINT in the database (0 to 255) but held as Int16, which covers
            // that whole range.
            column = table.Columns.Add("UserDefined", typeof(Int16));
            column = table.Columns.Add("Notes", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("HasAttachments", typeof(Boolean));
            column = table.Columns.Add("HasDictation", typeof(Boolean));
            column = table.Columns.Add("HasServicesPerformed", typeof(Boolean));
            column = table.Columns.Add("MinTabWidth", typeof(Int16));
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            column = table.Columns.Add("LOINCUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LOINC_Code", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("COMPONENT", typeof(String));
            column.AllowDBNull = true;
            
		    // This must stay after all the columns are added, because it looks the key column up
		    // by name.
		    table.PrimaryKey = new DataColumn[] { table.Columns["ClinicalNoteTypeUid"] };
		}

        public override bool HasColumn(string propName)
        {
            // The comparison is an ordinal, case-sensitive string compare over all 15 names;
            // "name" is not found.
            foreach (String column in columns)
            {
                if (column == propName)
                    return true;
            }
            return false;
        }

        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
				case "ClinicalNoteTypeUid":
					return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "UserDefined":
                    return true;
                case "HasAttachments":
                    return true;
                case "HasDictation":
                    return true;
                case "HasServicesPerformed":
                    return true;
                case "MinTabWidth":
                    return true;
                // LastModifiedDate is reported as required here but is not among the columns
                // IsComplete checks.
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    // These lengths are character limits for the VARCHAR columns: 25 for
                    // ExternalID, 100 for Name and 50 for LOINC_Code. -1 means no limit is
                    // reported, which includes the TEXT columns Notes and COMPONENT.
                    return 25;
                case "Name":
                    return 100;
                case "LOINC_Code":
                    return 50;
                default:
                    return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    // No column has a scale; -1 is returned for every name, including unknown
                    // ones.
                    return -1;
            }
        }

        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined":
                    // The precision is in decimal digits. TINYINT tops out at 255 (3 digits) and
                    // SMALLINT at 32767 (5 digits).
                    return 3;
                case "MinTabWidth":
                    return 5;
                default:
                    return -1;
            }
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    // This is the only column marked to update when the row changes; all others,
                    // and unknown names, return None.
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "ClinicalNoteTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "UserDefined":
                    return "TINYINT";
                case "Notes":
                    return "TEXT";
                case "HasAttachments":
                    return "BIT";
                case "HasDictation":
                    return "BIT";
                case "HasServicesPerformed":
                    return "BIT";
                case "MinTabWidth":
                    return "SMALLINT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LOINCUid":
                    return "UNIQUEIDENTIFIER";
                case "LOINC_Code":
                    return "VARCHAR";
                case "COMPONENT":
                    return "TEXT";
                default:
                    // Unknown names throw here, whereas GetPropertyType defers to the base class
                    // for them.
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "ClinicalNoteTypeUid":
                    return typeof(Guid);
                case "ExternalID":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "Name":
                    return typeof(string);
                case "UserDefined":
                    return typeof(Int16);
                case "Notes":
                    return typeof(string);
                case "HasAttachments":
                    return typeof(bool);
                case "HasDictation":
                    return typeof(bool);
                case "HasServicesPerformed":
                    return typeof(bool);
                case "MinTabWidth":
                    return typeof(Int16);
                case "LastModifiedByUid":
                    return typeof(Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "LOINCUid":
                    return typeof(Guid);
                case "LOINC_Code":
                    return typeof(string);
                case "COMPONENT":
                    return typeof(string);
                default:
                    // Unknown names are passed to the base class rather than throwing, unlike
                    // GetPropertyTypeName.
                    return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // This returns null for every name, which is consistent with the empty relations
            // array.
            return null;
        }
        public override string GetXmlPropertyRootName(string propName)
        {
            // This throws for every name, known columns included, because the map defines no XML
            // root names.
            throw new ApplicationException("Unable to find property " + propName);
        }
	}
}
