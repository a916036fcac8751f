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
	/// ViewDiagnosisVisitFactory.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class
	ViewDiagnosisVisitFactory : Neo.Framework.ObjectFactoryView<ViewDiagnosisVisit> {
		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="context">ObjectContext.</param>
		/// <returns>New instance of ViewDiagnosisVisitFactory type.</returns>
		public ViewDiagnosisVisitFactory(Neo.Core.ObjectContext context) : base(context) {}
		#endregion

		#region Custom Methods
		/// <summary>
		/// Declared stored procedure.
		/// </summary>
		public ViewDiagnosisVisit ReplaceObject(Guid arg0) {
			// The key is wrapped in a one-element array because the base lookup takes a composite
			// key; its order must match pkcolumns.
			return base.ReloadObject(new object[]{arg0});
		}
		#endregion

		#region Factory Methods
		/// <summary>
		/// Returns the object specified by pkey.
		/// </summary>
		/// <param name="arg0">The primary key.</param>
		/// <returns>Type of EntityObject</returns>
		public ViewDiagnosisVisit FindObject(Guid arg0) {
			// The single Guid fills the one-column primary key VisitDiagnosisUid, so the array
			// must stay one element long unless pkcolumns grows too.
			return base.FindObject(new object[]{arg0});
		}

		/// <summary>
		/// Returns an EntityObjectList of ViewDiagnosisVisit given a Qualifier.
		/// </summary>
		/// <param name="q">The Qualifier to use.</param>
		/// <returns>EntityObjectList of ViewDiagnosisVisit</returns>
		public IEntityObjectList<ViewDiagnosisVisit> Find(Neo.Core.Qualifier q) {
			return base.Find(q);
		}

		/// <summary>
		/// Returns an EntityObjectList of ViewDiagnosisVisit give a Qualifier format.
		/// </summary>
		/// <param name="qualifierFormat">The Qualifier format to use.</param>
		/// <param name="parameters">The parameters for the format as an object array.</param>
		/// <returns>EntityObjectList of ViewDiagnosisVisit</returns>
		public IEntityObjectList<ViewDiagnosisVisit> Find(string qualifierFormat, params object[] parameters) {
			// The format string and its parameters are combined into a Qualifier here, so callers
			// pass values as parameters rather than building them into the format text.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		///  Called from the FetchEntityList methods to store proc name
		/// </summary>
		/// <returns>ViewDiagnosisVisitList</returns>
		public IEntityObjectList<ViewDiagnosisVisit> FetchEntityList(String sSPName, params Object[] args) {
			// The stored procedure result is cast to the typed list; the cast depends on
			// CreateEntityList in the map returning EntityObjectList of this entity.
			return (IEntityObjectList<ViewDiagnosisVisit>)base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns All objects from  the database
		/// </summary>
		/// <returns>IList of ViewDiagnosisVisitList</returns>
		public IEntityObjectList<ViewDiagnosisVisit> FindAllObjects() {
			// The cast relies on the map producing EntityObjectList of ViewDiagnosisVisit, which
			// CreateEntityList always does.
			return (IEntityObjectList<ViewDiagnosisVisit>)base.FindAllObjects();
		}

		/// <summary>
		///  Called from the ReflectEntityList methods to store proc name
		/// </summary>
		/// <returns>ViewDiagnosisVisitList</returns>
		public IEntityObjectList<ViewDiagnosisVisit> ReplaceEntityList(String sSPName, params Object[] args) {
			// This goes through the context rather than the factory base, so the named procedure
			// and its arguments are passed on unchanged.
			return (IEntityObjectList<ViewDiagnosisVisit>)base.Context.ReplaceEntityList(sSPName, args);
		}
		#endregion
	}

	/// <summary>
	/// ViewDiagnosisVisitMap
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class
	ViewDiagnosisVisitMap : Neo.Framework.EntityMap {

		/// <summary>
		/// Creates an EntityObjectList of the correct type. Called from ObjectFactory.
		/// </summary>
		/// <returns>IEntityObjectList.</returns>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
            // A list is always returned, even when the input is null, so callers never receive
            // null from this method.
            EntityObjectList<ViewDiagnosisVisit> entityList = new EntityObjectList<ViewDiagnosisVisit>();
            // A null source yields an empty typed list instead of an exception from AddRange.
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
				return typeof(cyviRix.Prm.BusinessObject.ViewDiagnosisVisit);
			}
		}

		/// <summary>
		/// The entity object type.
		/// </summary>
		/// <returns>The entity object type unique to the class.</returns>
		public override System.Type ObjectTypeList {
			get {
				return typeof(Neo.Framework.EntityObjectList<ViewDiagnosisVisit>);
			}
		}

		/// <summary>
		/// Name of the database table.
		/// </summary>
		/// <returns>The name of the database table.</returns>
		public override string TableName {
			get {
				// Queries are built against this view name; it must match the database object
				// exactly.
				return "ViewDiagnosisVisit";
			}
		}

        /// <summary>
        /// Primary key of the Map.
        /// </summary>
        /// <returns>Primary columns name</returns>
        public override string[] PrimaryKeyColumns {
            get {
                // The shared static array is returned directly, so callers must not modify its
                // contents.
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
				// Marked as a view, with no custom insert, update or delete procedures declared
				// below.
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
				// An empty suffix leaves the view name unchanged when it is resolved against the
				// database layer.
				return "";
			}
		}

		/// <summary>
		/// Determines the class maps column.
		/// </summary>
		public override string ClassMapColumn {
			get {
				// Null means no discriminator column, matching the null classMaps, so every row
				// maps to ViewDiagnosisVisit.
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
            // No unique indexes are declared, so there are no columns to report for any index
            // name.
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
			// Capacity zero because this view declares no relations.
			IDictionary dict = new Hashtable(0);
			return dict;
		}


        /// <summary>
        /// Returns the PkInitializer for the DataModel Map.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
         	// New keys would be fresh Guids, matching the Guid primary key column.
         	return new Neo.Framework.NewGuidPkInitializer();
        }

		/// <summary>
		/// Writes schema of the table to the schema table.
		/// </summary>
		protected override void
		WriteBasicSchema(DataTable table) {
			System.Data.DataColumn column;
			// The key column is added first and marked unique; the primary key set at the end of
			// this method depends on this name.
			column = table.Columns.Add("VisitDiagnosisUid", typeof(System.Guid));
			column.Unique = true;
			// VisitUid does not set AllowDBNull, matching IsRequired, which returns true for it.
			column = table.Columns.Add("VisitUid", typeof(System.Guid));
			column = table.Columns.Add("DiagnosisName",typeof(System.String));
			column.AllowDBNull = true;
			// DiagnosisdisplayOrder is required like the keys, so AllowDBNull is not set for it.
			column = table.Columns.Add("DiagnosisdisplayOrder", typeof(Int32));
			column = table.Columns.Add("DiagnosisCode9",typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("DiagnosisCode10",typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("ShortDescription",typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Notes",typeof(System.String));
			column.AllowDBNull = true;
			// The primary key must be set after the column exists; the name here must match
			// pkcolumns.
			table.PrimaryKey = new DataColumn[] {table.Columns["VisitDiagnosisUid"]};
		}
		#region Property Information

		/// <summary>
		/// Determines if a given property is in the entity.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>Boolean true if property is in the entity.</returns>
		public override bool HasColumn(string propName) {
			// Comparison is ordinal and case-sensitive, so "visituid" is not found; a null
			// propName returns false.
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
			// The required columns here must stay in step with the columns that do not set
			// AllowDBNull in WriteBasicSchema.
			switch (propName) {
			case "VisitDiagnosisUid" :
				return true;
			case "VisitUid" :
				return true;
			case "DiagnosisdisplayOrder" :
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
			// Sizes are character limits. For example, a 30-character DiagnosisCode10 exceeds the
			// limit of 25. Notes returns -1, so it has no maximum.
			switch(propName) {
			case "DiagnosisName":
				return 255;
			case "DiagnosisCode9":
				return 25;
			case "DiagnosisCode10":
				return 25;
			case "ShortDescription":
				return 255;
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
			case "DiagnosisdisplayOrder":
				// Precision 10 is the number of decimal digits a 32-bit integer can hold; no
				// column declares a scale.
				return 10;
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
			// Every name in columns must have a case here, because unknown names throw instead of
			// falling back to the base class.
			switch (propName) {
			case "VisitDiagnosisUid":
				return "UNIQUEIDENTIFIER";
			case "VisitUid":
				return "UNIQUEIDENTIFIER";
			case "DiagnosisName":
				return "VARCHAR";
			case "DiagnosisdisplayOrder":
				return "INTEGER";
			case "DiagnosisCode9":
				return "VARCHAR";
			case "DiagnosisCode10":
				return "VARCHAR";
			case "ShortDescription":
				return "VARCHAR";
			case "Notes":
				return "TEXT";
			}
			// Unlike GetPropertyType, which falls back to the base class, an unknown name throws
			// here.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
        
		/// <summary>
		/// Gets a types for a given property name.
		/// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>System.Type of a given property name.</returns>
		public override System.Type GetPropertyType(string propName) {
			switch (propName) {
			case "VisitDiagnosisUid":
				return typeof(System.Guid);
			case "VisitUid":
				return typeof(System.Guid);
			case "DiagnosisName":
				return typeof(System.String);
			case "DiagnosisdisplayOrder":
				return typeof(System.Int32);
			case "DiagnosisCode9":
				return typeof(System.String);
			case "DiagnosisCode10":
				return typeof(System.String);
			case "ShortDescription":
				return typeof(System.String);
			case "Notes":
				return typeof(System.String);
			}
			// Names outside this entity are resolved by the base map.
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
			// With no cases, every property name reaches the exception, including valid column
			// names.
			throw new System.ApplicationException("Unable to find property " + propName);
		}

		#region Fields
		/// <summary>
		/// This must list the same column as table.PrimaryKey in WriteBasicSchema and match the
		/// single Guid taken by FindObject.
		/// </summary>
		private static readonly string[] pkcolumns = {
				"VisitDiagnosisUid" };
		/// <summary>
		/// The order here matches the order columns are added in WriteBasicSchema; HasColumn
		/// searches this list.
		/// </summary>
		private static readonly string[] columns = {
				"VisitDiagnosisUid",
				"VisitUid",
				"DiagnosisName",
				"DiagnosisdisplayOrder",
				"DiagnosisCode9",
				"DiagnosisCode10",
				"ShortDescription",
				"Notes" };
		/// <summary>
		/// Attributes repeat columns one-for-one because the view has no relations.
		/// </summary>
		private static readonly string[] attributes = {
				"VisitDiagnosisUid",
				"VisitUid",
				"DiagnosisName",
				"DiagnosisdisplayOrder",
				"DiagnosisCode9",
				"DiagnosisCode10",
				"ShortDescription",
				"Notes" };
		private static readonly string[] relations = {  };
		private static readonly string[] uniqueindexes = {  };
		private static readonly string[] largeProperties = {};
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// Null, not empty, which goes with ClassMapColumn also returning null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

		#endregion
	}
}
