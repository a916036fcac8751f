namespace cyviRix.Prm.BusinessObject {
	using System;
	using System.Data;
	using System.Data.Common;
    using System.Collections;
    using System.Collections.Generic;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
    using System.Diagnostics.CodeAnalysis;

	/// <summary>
	/// ViewDirectMailIntegrationPartnerBase.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class 
	ViewDirectMailIntegrationPartnerBase : Neo.Framework.EntityObject<ViewDirectMailIntegrationPartner> {
		#region Constructors

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="aRow">DataRow.</param>
		/// <param name="aContext">ObjectContext.</param>
		/// <returns>ViewDirectMailIntegrationPartnerBase.</returns>
		public ViewDirectMailIntegrationPartnerBase(DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext) {
		// Reading IsCreated touches base-class state at construction; the result itself is
		// discarded.
		var t = IsCreated;
	}

		#endregion

		// TransmissionConfigurationUid
		/// <summary>
		/// Gets TransmissionConfigurationUid Column Value.
		/// </summary>
		public virtual System.Guid TransmissionConfigurationUid {
			get {
				const bool NULLABLE = false;
				// Not nullable, so the value is read as a non-null Guid; it is the primary key and
				// is never null in the schema.
				return GetRowValue<System.Guid>("TransmissionConfigurationUid", NULLABLE);
			}
		}

		// IntegrationPartnerUid
		/// <summary>
		/// Gets IntegrationPartnerUid Column Value.
		/// </summary>
		public virtual System.Guid IntegrationPartnerUid {
			get {
				const bool NULLABLE = false;
				// The getter reads this as not nullable, while the schema allows null for it.
				return GetRowValue<System.Guid>("IntegrationPartnerUid", NULLABLE);
			}
		}

		// Name
		/// <summary>
		/// Gets Name Column Value.
		/// </summary>
		public virtual System.String Name {
			get {
				const bool NULLABLE = true;
				// String columns can hold null, so a null value in the row reads as null.
				return GetRowValue<System.String>("Name", NULLABLE);
			}
		}

		// TestMode
		/// <summary>
		/// Gets TestMode Column Value.
		/// </summary>
		public virtual System.Boolean TestMode {
			get {
				const bool NULLABLE = true;
				// Nullable, but a Boolean cannot carry null, so GetProperty checks DBNull before
				// it calls this getter.
				return GetRowValue<System.Boolean>("TestMode", NULLABLE);
			}
		}

		// Inactive
		/// <summary>
		/// Gets Inactive Column Value.
		/// </summary>
		public virtual System.Boolean Inactive {
			get {
				const bool NULLABLE = true;
				return GetRowValue<System.Boolean>("Inactive", NULLABLE);
			}
		}

		// Notes
		/// <summary>
		/// Gets Notes Column Value.
		/// </summary>
		public virtual System.String Notes {
			get {
				const bool NULLABLE = false;
				// The getter reads Notes as not nullable, while the schema allows null for it.
				// GetProperty checks DBNull first before it calls the getter.
				return GetRowValue<System.String>("Notes", NULLABLE);
			}
		}

		// TransmissionConfigurationAdditionalOutboundXML
		/// <summary>
		/// Gets TransmissionConfigurationAdditionalOutboundXML Column Value.
		/// </summary>
		public virtual System.String TransmissionConfigurationAdditionalOutboundXML {
			get {
				const bool NULLABLE = false;
				// Not nullable here, while the schema allows null, so GetProperty checks DBNull
				// first.
				return GetRowValue<System.String>("TransmissionConfigurationAdditionalOutboundXML", NULLABLE);
			}
		}

		// IntegrationPartnerAdditionalOutboundXML
		/// <summary>
		/// Gets IntegrationPartnerAdditionalOutboundXML Column Value.
		/// </summary>
		public virtual System.String IntegrationPartnerAdditionalOutboundXML {
			get {
				const bool NULLABLE = false;
				return GetRowValue<System.String>("IntegrationPartnerAdditionalOutboundXML", NULLABLE);
			}
		}

		// TransmissionType
		/// <summary>
		/// Gets TransmissionType Column Value.
		/// </summary>
		public virtual System.String TransmissionType {
			get {
				const bool NULLABLE = true;
				return GetRowValue<System.String>("TransmissionType", NULLABLE);
			}
		}

		/// <summary>
		/// Determines if the property value is a database null value.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>Boolean true if the property is database null value.</returns>
		public override bool IsDBNullValue(string propName) {
			// The row is read under the context's read lock for this table, so the check does not
			// overlap writers that use the same lock.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
			switch (propName) {
			case "TransmissionConfigurationUid" :
				return (Row["TransmissionConfigurationUid"] == System.DBNull.Value);
			case "IntegrationPartnerUid" :
				return (Row["IntegrationPartnerUid"] == System.DBNull.Value);
			case "Name" :
				return (Row["Name"] == System.DBNull.Value);
			case "TestMode" :
				return (Row["TestMode"] == System.DBNull.Value);
			case "Inactive" :
				return (Row["Inactive"] == System.DBNull.Value);
			case "Notes" :
				return (Row["Notes"] == System.DBNull.Value);
			case "TransmissionConfigurationAdditionalOutboundXML" :
				return (Row["TransmissionConfigurationAdditionalOutboundXML"] == System.DBNull.Value);
			case "IntegrationPartnerAdditionalOutboundXML" :
				return (Row["IntegrationPartnerAdditionalOutboundXML"] == System.DBNull.Value);
			case "TransmissionType" :
				return (Row["TransmissionType"] == System.DBNull.Value);
			}
			// Unknown property names report false instead of throwing.
			return false;
			});
		}

		/// <summary>
		/// Determines if all required members are complete in the entity. Applies a NOT NULL template to entity members.
		/// </summary>
		/// <returns>Boolean true if all required members are complete.</returns>
		public override bool IsComplete {
			get {
				// The fields checked here are the same as IsRequired in the map;
				// IntegrationPartnerUid is left out because the schema allows it to be null.
				return ((this.Row["TransmissionConfigurationUid"] != System.DBNull.Value) 
					&& (this.Row["Name"] != System.DBNull.Value) 
					&& (this.Row["TestMode"] != System.DBNull.Value) 
					&& (this.Row["Inactive"] != System.DBNull.Value) 
					&& (this.Row["TransmissionType"] != System.DBNull.Value) 
					);
			}
		}

		/// <summary>
		/// Gets a property given a property name.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>A property of the given name.</returns>
		public override object GetProperty(string propName) {
			switch (propName) {
			case "TransmissionConfigurationUid" :
				// The key is returned without a DBNull check because the schema makes it unique
				// and gives it no null allowance.
				return TransmissionConfigurationUid;
			case "IntegrationPartnerUid" :
				// The schema allows null for this column, so DBNull maps to null.
				if (this.Row["IntegrationPartnerUid"] == System.DBNull.Value)
					return null;
				return IntegrationPartnerUid;
			case "Name" :
				// DBNull maps to null for every non-key field so that the typed getter is not
				// called on a missing value.
				if (this.Row["Name"] == System.DBNull.Value)
					return null;
				return Name;
			case "TestMode" :
				if (this.Row["TestMode"] == System.DBNull.Value)
					return null;
				return TestMode;
			case "Inactive" :
				if (this.Row["Inactive"] == System.DBNull.Value)
					return null;
				return Inactive;
			case "Notes" :
				if (this.Row["Notes"] == System.DBNull.Value)
					return null;
				return Notes;
			case "TransmissionConfigurationAdditionalOutboundXML" :
				if (this.Row["TransmissionConfigurationAdditionalOutboundXML"] == System.DBNull.Value)
					return null;
				return TransmissionConfigurationAdditionalOutboundXML;
			case "IntegrationPartnerAdditionalOutboundXML" :
				if (this.Row["IntegrationPartnerAdditionalOutboundXML"] == System.DBNull.Value)
					return null;
				return IntegrationPartnerAdditionalOutboundXML;
			case "TransmissionType" :
				if (this.Row["TransmissionType"] == System.DBNull.Value)
					return null;
				return TransmissionType;
			}
			// Names that are not columns of this view go to the base entity.
			return base.GetProperty(propName);
		}
	}

	/// <summary>
	/// A ViewDirectMailIntegrationPartnerRelation.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class 
	ViewDirectMailIntegrationPartnerRelation : Neo.Framework.ObjectRelationBase<ViewDirectMailIntegrationPartner> {

		/// <summary>
		/// Constructs ViewDirectMailIntegrationPartnerRelation.
		/// </summary>
		/// <param name="eo">IEntityObject containing the relation.</param>
		/// <param name="aRelation">The relation for the collection.</param>
		public ViewDirectMailIntegrationPartnerRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {
		}

		/// <summary>
		/// Constructs ViewDirectMailIntegrationPartnerRelation.
		/// </summary>
		/// <param name="eo">IEntityObject containing the relation.</param>
		/// <param name="aRelation">The relation for the collection.</param>
		/// <param name="updateRule">Relational database update rule.</param>
		/// <param name="deleteRule">Relational database delete rule.</param>
		public ViewDirectMailIntegrationPartnerRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {
		}
		
		/// <summary>
		/// A GetReadOnlyList returns a list of all read only ViewDirectMailIntegrationPartner in the current context.
		/// </summary>
		/// <returns>A list of all read only ViewDirectMailIntegrationPartner in the current context</returns>
		public IEntityObjectList<ViewDirectMailIntegrationPartner> GetReadOnlyList() {
			IEntityObjectList<ViewDirectMailIntegrationPartner> relObjs = ObjectContext.EntityMapFactory.CreateEntityList<ViewDirectMailIntegrationPartner>();
			// The copy is made read-only, so changes must go through the entity objects, not this
			// list.
			base.CopyToListAndMakeReadOnly(relObjs);
			return relObjs;
		}

		/// <summary>
		/// A GetSortedList returns a list of all ViewDirectMailIntegrationPartner in the current context in the given sort order.
		/// </summary>
		/// <param name="propName">PropertyName to sort on.</param>
		/// <param name="dir">Sort Direction.</param>
		/// <returns>A list of all ViewDirectMailIntegrationPartner in the current context in the given sort order</returns>
		public IEntityObjectList<ViewDirectMailIntegrationPartner> GetSortedList(string propName, Neo.Core.SortDirection dir) {
			IEntityObjectList<ViewDirectMailIntegrationPartner> relObjs = ObjectContext.EntityMapFactory.CreateEntityList<ViewDirectMailIntegrationPartner>();
			// The sort is applied to a fresh copy, so the relation's own order is left unchanged.
			base.CopyToListAndSort(relObjs, propName, dir);
			return relObjs;
		}

		/// <summary>
		/// A GetSortedList returns a list of all ViewDirectMailIntegrationPartner in the current context in the given sort order.
		/// </summary>
		/// <param name="propertyNames">PropertyNames to sort on.</param>
		/// <param name="dir">Sort Direction.</param>
		/// <returns>A list of all ViewDirectMailIntegrationPartner in the current context in the given sort order</returns>
		public IEntityObjectList<ViewDirectMailIntegrationPartner> GetSortedList(string[] propertyNames, SortDirection dir) {
			IEntityObjectList<ViewDirectMailIntegrationPartner> relObjs = ObjectContext.EntityMapFactory.CreateEntityList<ViewDirectMailIntegrationPartner>();
			base.CopyToListAndSort(relObjs, propertyNames, dir);
			return relObjs;
		}

		/// <summary>
		/// A GetSortedList returns a list of all ViewDirectMailIntegrationPartner in the current context in the given sort order.
		/// </summary>
		/// <param name="comparer">IComparer to sort on.</param>
		/// <returns>A list of all ViewDirectMailIntegrationPartner in the current context in the given sort order.</returns>
		public IEntityObjectList<ViewDirectMailIntegrationPartner> GetSortedList(System.Collections.IComparer comparer) {
			IEntityObjectList<ViewDirectMailIntegrationPartner> relObjs = ObjectContext.EntityMapFactory.CreateEntityList<ViewDirectMailIntegrationPartner>();
			base.CopyToListAndSort(relObjs, comparer);
			return relObjs;
		}

		/// <summary>
		/// Finds all ViewDirectMailIntegrationPartner with the given Qualifier format in the cached relational list reference.
		/// </summary>
		/// <param name="qualifierFormat">The format of a qualifier to be evaluated.</param>
		/// <param name="parameters">Parameters for the formatted qualifier.</param>
		/// <returns>A ViewDirectMailIntegrationPartner list fulfilling the qualifier format in the given sort order.</returns>
		public IEntityObjectList<ViewDirectMailIntegrationPartner> Find(string qualifierFormat, params object[] parameters) {
			// The base result is cast, which relies on the entity map factory creating typed lists
			// for this entity.
			return (IEntityObjectList<ViewDirectMailIntegrationPartner>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// ViewDirectMailIntegrationPartnerFactory.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class
	ViewDirectMailIntegrationPartnerFactory : Neo.Framework.ObjectFactoryView<ViewDirectMailIntegrationPartner> {
		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="context">ObjectContext.</param>
		/// <returns>New instance of ViewDirectMailIntegrationPartnerFactory type.</returns>
		public ViewDirectMailIntegrationPartnerFactory(Neo.Core.ObjectContext context) : base(context) {}
		#endregion

		#region Custom Methods
		/// <summary>
		/// Declared stored procedure.
		/// </summary>
		public ViewDirectMailIntegrationPartner ReplaceObject(Guid arg0) {
			// A one-element key array for the single primary key column
			// TransmissionConfigurationUid.
			return base.ReloadObject(new object[]{arg0});
		}
		#endregion

		#region Factory Methods
		/// <summary>
		/// Returns the object specified by pkey.
		/// </summary>
		/// <param name="arg0">The primary key.</param>
		/// <returns>Type of EntityObject</returns>
		public ViewDirectMailIntegrationPartner FindObject(Guid arg0) {
			// The Guid is the TransmissionConfigurationUid key; the array length must match
			// pkcolumns.
			return base.FindObject(new object[]{arg0});
		}

		/// <summary>
		/// Returns an EntityObjectList of ViewDirectMailIntegrationPartner given a Qualifier.
		/// </summary>
		/// <param name="q">The Qualifier to use.</param>
		/// <returns>EntityObjectList of ViewDirectMailIntegrationPartner</returns>
		public IEntityObjectList<ViewDirectMailIntegrationPartner> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Returns an EntityObjectList of ViewDirectMailIntegrationPartner give a Qualifier format.
		/// </summary>
		/// <param name="qualifierFormat">The Qualifier format to use.</param>
		/// <param name="parameters">The parameters for the format as an object array.</param>
		/// <returns>EntityObjectList of ViewDirectMailIntegrationPartner</returns>
		public IEntityObjectList<ViewDirectMailIntegrationPartner> Find(string qualifierFormat, params object[] parameters) {
			// Values are passed as parameters to Qualifier.Format instead of being joined into the
			// format text.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		///  Called from the FetchEntityList methods to store proc name
		/// </summary>
		/// <returns>ViewDirectMailIntegrationPartnerList</returns>
		public IEntityObjectList<ViewDirectMailIntegrationPartner> FetchEntityList(String sSPName, params Object[] args) {
			// The cast depends on CreateEntityList returning EntityObjectList of this entity.
			return (IEntityObjectList<ViewDirectMailIntegrationPartner>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns All objects from  the database
		/// </summary>
		/// <returns>IList of ViewDirectMailIntegrationPartnerList</returns>
		public IEntityObjectList<ViewDirectMailIntegrationPartner> FindAllObjects() {
			// This returns every row of the view; there is no filter or paging here.
			return (IEntityObjectList<ViewDirectMailIntegrationPartner>)base.FindAllObjects();
		}

		/// <summary>
		///  Called from the ReflectEntityList methods to store proc name
		/// </summary>
		/// <returns>ViewDirectMailIntegrationPartnerList</returns>
		public IEntityObjectList<ViewDirectMailIntegrationPartner> ReplaceEntityList(String sSPName, params Object[] args) {
			// This goes through the context, not the factory base, with the procedure name and
			// arguments passed on unchanged.
			return (IEntityObjectList<ViewDirectMailIntegrationPartner>)base.Context.ReplaceEntityList(sSPName, args);
		}
		#endregion
	}

	/// <summary>
	/// ViewDirectMailIntegrationPartnerMap
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class
	ViewDirectMailIntegrationPartnerMap : Neo.Framework.EntityMap {

		/// <summary>
		/// Creates an EntityObjectList of the correct type. Called from ObjectFactory.
		/// </summary>
		/// <returns>IEntityObjectList.</returns>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
            // An empty typed list is always returned for null input, never null.
            EntityObjectList<ViewDirectMailIntegrationPartner> entityList = new EntityObjectList<ViewDirectMailIntegrationPartner>();
            if (list != null) {
                entityList.AddRange(list);
            }
            return entityList;
		}

		#region Properties
		/// <summary>
		/// The entity object type.
		/// </summary>
		/// <returns>The entity object type unique to the class.</returns>
		public override System.Type ObjectType {
			get {
				return typeof(cyviRix.Prm.BusinessObject.ViewDirectMailIntegrationPartner);
			}
		}

		/// <summary>
		/// The entity object type.
		/// </summary>
		/// <returns>The entity object type unique to the class.</returns>
		public override System.Type ObjectTypeList {
			get {
				return typeof(Neo.Framework.EntityObjectList<ViewDirectMailIntegrationPartner>);
			}
		}

		/// <summary>
		/// Name of the database table.
		/// </summary>
		/// <returns>The name of the database table.</returns>
		public override string TableName {
			get {
				// This must match the database view name exactly, because queries are built
				// against it.
				return "ViewDirectMailIntegrationPartner";
			}
		}

        /// <summary>
        /// Primary key of the Map.
        /// </summary>
        /// <returns>Primary columns name</returns>
        public override string[] PrimaryKeyColumns {
            get {
                // The shared static array is returned; changing it would affect every user of this
                // map.
                return pkcolumns;
            }
        }

		/// <summary>
		/// Columns of the database table.
		/// </summary>
		/// <returns>Columns of the database table in a string array.</returns>
		public override string[] Columns {
			get {
				return columns;
			}
		}

		/// <summary>
		/// Attributes of the database table.
		/// </summary>
		/// <returns>Attributes of the database table in a string array.</returns>
		public override string[] Attributes {
			get {
				return attributes;
			}
		}

		/// <summary>
		/// Relations of the entity object.
		/// </summary>
		/// <returns>Relations in a string array.</returns>
		public override string[] Relations {
			get {
				return relations;
			}
		}

		/// <summary>
		/// LargeProperties of the entity object.
		/// </summary>
		/// <returns>LargeProperties in a string array.</returns>
		public override string[] LargeProperties {
			get {
				return largeProperties;
			}
		}

		/// <summary>
		/// Subclass Maps of the entity object.
		/// </summary>
		/// <returns>StringDictionary of subclass Maps.</returns>
		public override IDictionary<object, System.Type> ClassMaps {
			get {
				return classMaps;
			}
		}

		/// <summary>
		/// Determines if the Map is a view.
		/// </summary>
		public override bool IsView {
			get {
				// This is a view with no custom write procedures declared.
				return true;
			}
		}

		/// <summary>
		/// Determines if the Map is a UDF view.
		/// </summary>
		public override bool IsUDFView {
			get {
				return false;
			}
		}

		/// <summary>
		/// Determines if the Map has a custom UPDATE sttored procedure.
		/// </summary>
		public override bool CustomUpdateCommand {
			get {
				return false;
			}
		}

		/// <summary>
		/// Determines if the Map has a custom INSERT stored procedure.
		/// </summary>
		public override bool CustomInsertCommand {
			get {
				return false;
			}
		}

		/// <summary>
		/// Determines if the Map has a custom DELETE stored procedure.
		/// </summary>
		public override bool CustomDeleteCommand {
			get {
				return false;
			}
		}

		/// <summary>
		/// Determines the Data Model Database Access Layer suffix.
		/// </summary>
		public override string DatabaseSuffix {
			get {
				return "";
			}
		}

		/// <summary>
		/// Determines the class maps column.
		/// </summary>
		public override string ClassMapColumn {
			get {
				// Null goes with the null classMaps: there are no subclasses, so every row becomes
				// ViewDirectMailIntegrationPartner.
				return null;
			}
		}


        /// <summary>
        /// Lists unique index names for this map.
        /// </summary>
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }


        /// <summary>
        /// Retrieves an string array of columns which are included in a unique index.
        /// </summary>
        /// <param name="uniqueIndex">Unique index name</param>
        /// <returns>An array of column names</returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)  {
            // Null is returned for every name, since uniqueindexes is empty.
            return null;
        }
        /// <summary>
        /// Custom class properties
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }

		#endregion

		/// <summary>
		/// Gets relation infos from child entity.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			// This view declares no relations.
			IDictionary dict = new Hashtable(0);
			return dict;
		}


        /// <summary>
        /// Returns the PkInitializer for the DataModel Map.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
         	// Generated keys are new Guids, which fits the Guid key column.
         	return new Neo.Framework.NewGuidPkInitializer();
        }

		/// <summary>
		/// Writes schema of the table to the schema table.
		/// </summary>
		protected override void
		WriteBasicSchema(DataTable table) {
			System.Data.DataColumn column;
			// TransmissionConfigurationUid is unique and later becomes the primary key, so its
			// name must match pkcolumns.
			column = table.Columns.Add("TransmissionConfigurationUid", typeof(System.Guid));
			column.Unique = true;
			// IntegrationPartnerUid allows null here, although its getter reads it as not
			// nullable.
			column = table.Columns.Add("IntegrationPartnerUid",typeof(System.Guid));
			column.AllowDBNull = true;
			// Name, TestMode, Inactive and TransmissionType do not allow null, matching IsRequired
			// and IsComplete.
			column = table.Columns.Add("Name", typeof(System.String));
			column = table.Columns.Add("TestMode", typeof(System.Boolean));
			column = table.Columns.Add("Inactive", typeof(System.Boolean));
			column = table.Columns.Add("Notes",typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TransmissionConfigurationAdditionalOutboundXML",typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("IntegrationPartnerAdditionalOutboundXML",typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("TransmissionType", typeof(System.String));
			// The primary key is set last, after the column has been added.
			table.PrimaryKey = new DataColumn[] {table.Columns["TransmissionConfigurationUid"]};
		}
		#region Property Information

		/// <summary>
		/// Determines if a given property is in the entity.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>Boolean true if property is in the entity.</returns>
		public override bool HasColumn(string propName) {
			// The match is exact and case-sensitive against columns; a null name gives false.
			foreach (string column in columns) { 
				if (column == propName) {
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// Determines if a given property is required.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>True if property is required, false if not required.</returns>
		public override bool IsRequired(string propName) {
			// These required names must agree with the DBNull checks in IsComplete and with the
			// non-null columns in WriteBasicSchema.
			switch (propName) {
			case "TransmissionConfigurationUid" :
				return true;
			case "Name" :
				return true;
			case "TestMode" :
				return true;
			case "Inactive" :
				return true;
			case "TransmissionType" :
				return true;
			}
			return false;
		}
		/// <summary>
		/// Determines if a given property is hidden.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>True if property is hidden, false if not hidden.</returns>
		public override bool IsHidden(string propName) {
			switch (propName) {
			}
			return false;
		}

		/// <summary>
		/// Determines if a given property is a large prpperty.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>True if property is a large property, false if not a large property.</returns>
		public override bool IsLargeProperty(string propName) {

			switch (propName) {
			}
			return false;
		}
		/// <summary>
		/// Gets the max. size for the named property.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>Integer max. size for the named property. -1 if no maximum size.</returns>
		public override System.Int32 GetPropertyMaxSize(string propName) {
			switch(propName) {
			// Limits are in characters. For example, a 51-character TransmissionType exceeds 50.
			// TEXT columns return -1.
			case "Name":
				return 250;
			case "TransmissionType":
				return 50;
			}
			return -1;
		}
		/// <summary>
		/// Gets the scale for the given decimal property.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>Integer value for the scale for the given decimal property.</returns>
		public override System.Int32 GetPropertyScale(string propName) {
			switch(propName) {
			}
			return -1;
		}
		/// <summary>
		/// Gets the precision for the given decimal property.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>Integer value for the precision for the given decimal property.</returns>
		
		public override System.Int32 GetPropertyPrecision(string propName) {
			switch(propName) {
			}
			return -1;
		}
		/// <summary>
		/// Gets the date time behavior for the given DateTime property.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>Date time behavior for the given DateTime property.</returns>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
			}
			return DateTimeBehavior.None;
		}
        #endregion Property Information
		#region Property Information

		/// <summary>
		/// Gets type name for the given property.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>String value for the type name for the given property.</returns>
		public override string GetPropertyTypeName(string propName) {
			// Every entry in columns needs a case here, since an unknown name throws.
			switch (propName) {
			case "TransmissionConfigurationUid":
				return "UNIQUEIDENTIFIER";
			case "IntegrationPartnerUid":
				return "UNIQUEIDENTIFIER";
			case "Name":
				return "VARCHAR";
			case "TestMode":
				// BIT goes with the System.Boolean type in GetPropertyType and in the schema.
				return "BIT";
			case "Inactive":
				return "BIT";
			case "Notes":
				return "TEXT";
			case "TransmissionConfigurationAdditionalOutboundXML":
				return "TEXT";
			case "IntegrationPartnerAdditionalOutboundXML":
				return "TEXT";
			case "TransmissionType":
				return "VARCHAR";
			}
			throw new System.ApplicationException("Unable to find property " + propName);
		}
        
		/// <summary>
		/// Gets a types for a given property name.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>System.Type of a given property name.</returns>
		public override System.Type GetPropertyType(string propName) {
			switch (propName) {
			case "TransmissionConfigurationUid":
				return typeof(System.Guid);
			case "IntegrationPartnerUid":
				return typeof(System.Guid);
			case "Name":
				return typeof(System.String);
			case "TestMode":
				return typeof(System.Boolean);
			case "Inactive":
				return typeof(System.Boolean);
			case "Notes":
				return typeof(System.String);
			case "TransmissionConfigurationAdditionalOutboundXML":
				return typeof(System.String);
			case "IntegrationPartnerAdditionalOutboundXML":
				return typeof(System.String);
			case "TransmissionType":
				return typeof(System.String);
			}
			// Names outside this view are passed to the base map.
			return base.GetPropertyType(propName);
		}

		#endregion
        /// <summary>
        /// Returns relation info for the given property.
        /// </summary>
        /// <returns>Relation info for the given property.</returns>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
			}
			return null;
		}

		/// <summary>
		/// Gets the root element name for a given property.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>Root element name for the given property.</returns>
		public override string GetXmlPropertyRootName(string propName) {
			switch(propName) {
			}
			// With no cases, every name throws, including the view's own columns.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		#region Fields
		/// <summary>
		/// This must list the same column as the primary key in WriteBasicSchema and match the
		/// single Guid in FindObject.
		/// </summary>
		private static readonly string[] pkcolumns = {
				"TransmissionConfigurationUid" };
		/// <summary>
		/// The order matches the order columns are added in WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = {
				"TransmissionConfigurationUid",
				"IntegrationPartnerUid",
				"Name",
				"TestMode",
				"Inactive",
				"Notes",
				"TransmissionConfigurationAdditionalOutboundXML",
				"IntegrationPartnerAdditionalOutboundXML",
				"TransmissionType" };
		private static readonly string[] attributes = {
				"TransmissionConfigurationUid",
				"IntegrationPartnerUid",
				"Name",
				"TestMode",
				"Inactive",
				"Notes",
				"TransmissionConfigurationAdditionalOutboundXML",
				"IntegrationPartnerAdditionalOutboundXML",
				"TransmissionType" };
		private static readonly string[] relations = {  };
		private static readonly string[] uniqueindexes = {  };
		private static readonly string[] largeProperties = {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Null, not empty, matching ClassMapColumn returning null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		#endregion
	}
}
