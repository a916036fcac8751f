using System;
using System.Collections.Specialized;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;


namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Strongly-typed EntityMap for the <see cref="cyviRix.Prm.BusinessObject.ListCaseType"/> business object.
	/// </summary>
	/// <seealso cref="cyviRix.Prm.BusinessObject.ListCaseType"/>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public class ListCaseTypeMap : EntityMap {

		#region Methods

		/// <summary>
		/// Creates a new <see cref="Neo.Core.IEntityObjectList"/> to contain the <see cref="Neo.Core.IEntityObject"/>s in the given <see cref="IEnumerable"/>.
		/// <param name="list">IEnumerable of entities to be placed in the IEntityObjectList</param>
		/// </summary>
		/// <returns>A new IEntityObjectList</returns>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			// A null list yields an empty typed list rather than an exception.
			var eol = new EntityObjectList<ListCaseType>();
			if(list != null) eol.AddRange(list);
			return eol;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets the <see cref="System.Type"/> the entity manages.
		/// </summary>
		/// <value>The <see cref="System.Type"/> the entity manages.</value>
		public override Type ObjectType { get { return typeof(ListCaseType); } }

		/// <summary>
		/// Gets the <see cref="System.Type"/> of the EntityObjectList the entity manages.
		/// </summary>
		/// <value>The <see cref="System.Type"/> of the EntityObjectList the entity manages.</value>
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListCaseType>); } }

		/// <summary>
		/// Gets the name of the database table the entity is mapped to.
		/// </summary>
		/// <value>The name of the database table the entity is mapped to.</value>
		public override string TableName { get { return "ListCaseType"; } }

		/// <summary>
		/// Gets the columns in the database containing the primary key.
		/// </summary>
		/// <value>The columns in the database containing the primary key.</value>
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

		/// <summary>
		/// Gets the columns in the database the entity is mapped to.
		/// </summary>
		/// <value>The columns in the database the entity is mapped to.</value>
		public override string[] Columns { get { return columns; } }

		/// <summary>
		/// Gets the names of the relations (attributes) the entity has to other entities.
		/// </summary>
		/// <value>The names of the attributes the entity has to other entities.</value>
		public override string[] Attributes { get { return attributes; } }

		/// <summary>
		/// Gets the names of the relations the entity has to other entities.
		/// </summary>
		/// <value>The names of the relations the entity has to other entities.</value>
		public override string[] Relations { get { return relations; } }

		/// <summary>
		/// Gets the names of the large properties.
		/// </summary>
		/// <value>The names of the large properties.</value>
		public override string[] LargeProperties { get { return largeProperties; } }

		/// <summary>
		/// Gets a dictionary that maps a qualifying value to the appropriate <see cref="System.Type"/>.
		/// </summary>
		/// <value>The class maps.</value>
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

		/// <summary>
		/// Gets a value indicating whether the entity map is mapped to a view.
		/// </summary>
		/// <value><c>true</c> if the entity map maps to a view; otherwise, <c>false</c>.</value>
		public override bool IsView { get { return false; } }

		/// <summary>
		/// Gets a value indicating whether the entity map is mapped to a user-defined function view.
		/// </summary>
		/// <value><c>true</c> if the entity map maps to a user-defined function view; otherwise, <c>false</c>.</value>
		public override bool IsUDFView { get { return false; } }

		/// <summary>
		/// Gets a value indicating whether the EntityMap specifies a custom update command.
		/// </summary>
		/// <value><c>true</c> if the EntityMap specifies a custom update command; otherwise, <c>false</c>.</value>
		public override bool CustomUpdateCommand { get { return false; } }

		/// <summary>
		/// Gets a value indicating whether the EntityMap specifies a custom insert command.
		/// </summary>
		/// <value><c>true</c> if the EntityMap specifies a custom insert command; otherwise, <c>false</c>.</value>
		public override bool CustomInsertCommand { get { return false; } }

		/// <summary>
		/// Gets a value indicating whether the EntityMap specifies a custom delete command.
		/// </summary>
		/// <value><c>true</c> if the EntityMap specifies a custom delete command; otherwise, <c>false</c>.</value>
		public override bool CustomDeleteCommand { get { return false; } }

		/// <summary>
		/// Gets the database suffix.
		/// </summary>
		/// <value>The suffix.</value>
		public override string DatabaseSuffix { get { return ""; } }

		/// <summary>
		/// Gets the class map column.
		/// </summary>
		/// <value>The class map column name.</value>
		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// Gets the list of unique indexes (other than the primary key).
		/// </summary>
		/// <value>The unique indexes.</value>
		public override string[] UniqueIndexes {get {return uniqueindexes; } }

		/// <summary>
		/// Gets the unique index columns for the given unique index (other than the primary key).
		/// </summary>
		/// <value>The unique indexes.</value>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			// The table has no unique indexes besides the primary key, so every index name gets
			// null.
			return null;
		}

		/// <summary>
		/// Gets the extended properties of the database object the entity map maps to.
		/// </summary>
		public override System.Collections.Specialized.StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}

		/// <summary>
		/// Each key here must match an entry in the relations array below. The capacity of 4 is the
		/// number of relations.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary relationInfos = new Hashtable(4);

			relationInfos.Add("ListCaseTypeModuleCaseType", new RelationInfo(this.Factory,
				 typeof(ListCaseType), typeof(ListCaseTypeModule), 
				 "CaseTypeUid", "CaseTypeUid",
				 Rule.None, Rule.None));
			// Only phases cascade on delete, so deleting a case type takes its phases with it.
			// Modules, patient cases and observation links use Rule.None and keep their rows.
			relationInfos.Add("ListCaseTypePhaseCaseType", new RelationInfo(this.Factory,
				 typeof(ListCaseType), typeof(ListCaseTypePhase), 
				 "CaseTypeUid", "CaseTypeUid",
				 Rule.None, Rule.Cascade));
			relationInfos.Add("PatientCaseCaseType", new RelationInfo(this.Factory,
				 typeof(ListCaseType), typeof(PatientCase), 
				 "CaseTypeUid", "CaseTypeUid",
				 Rule.None, Rule.None));
			relationInfos.Add("RelObservationGroupObservationCaseType", new RelationInfo(this.Factory,
				 typeof(ListCaseType), typeof(RelObservationGroupObservation), 
				 "CaseTypeUid", "CaseTypeUid",
				 Rule.None, Rule.None));

			return relationInfos;
		}

		/// <summary>
		/// New case types get a freshly generated Guid as their key.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer() {
			return new NewGuidPkInitializer();
		}
		#endregion

		#region Schema

		private static readonly string[] pkcolumns = new string[] { "CaseTypeUid" };
		/// <summary>
		/// The columns and attributes arrays list the same names in the same order. HasColumn
		/// searches only the columns array.
		/// </summary>
		private static readonly string[] columns = new string[] { "CaseTypeUid", "ExternalID", "DisplayAlertsOnVisits", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "CaseTypeUid", "ExternalID", "DisplayAlertsOnVisits", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] relations = new string[] { "ListCaseTypeModuleCaseType", "ListCaseTypePhaseCaseType", "PatientCaseCaseType", "RelObservationGroupObservationCaseType" };
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// Both this and ClassMapColumn are null, so every row maps to ListCaseType and no subclass
		/// is chosen by a qualifying value.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;

			column = table.Columns.Add("CaseTypeUid", typeof(Guid));
			// Uniqueness is set here and the primary key is set below, so the same column carries
			// both constraints.
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(String));
			// Only ExternalID, Notes and LastModifiedByUid are marked nullable here. The other
			// columns keep the DataColumn default, and whether they are required is reported
			// through IsRequired.
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayAlertsOnVisits", typeof(Boolean));
			column = table.Columns.Add("Inactive", typeof(Boolean));
			column = table.Columns.Add("Name", typeof(String));
			column = table.Columns.Add("Notes", typeof(String));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(Int16));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			table.PrimaryKey = new DataColumn[] { 
				table.Columns["CaseTypeUid"]
			};

		}

		/// <summary>
		/// A relation is added only if it is not already in the DataSet and its child table is
		/// present. If a child table is loaded after this runs, that link is skipped until this is
		/// called again.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation dr;

			//there is a FK to listcasetype.[CaseTypeUid] from ListCaseTypeModule.[CaseTypeUid]
			if(table.DataSet.Relations["ListCaseType*ListCaseTypeModule.CaseTypeUid"] == null && table.DataSet.Tables.Contains("ListCaseTypeModule")) {
				dr = table.DataSet.Relations.Add("ListCaseType*ListCaseTypeModule.CaseTypeUid", table.DataSet.Tables["ListCaseType"].Columns["CaseTypeUid"], table.DataSet.Tables["ListCaseTypeModule"].Columns["CaseTypeUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;

			}

			//there is a FK to listcasetype.[CaseTypeUid] from ListCaseTypePhase.[CaseTypeUid]
			if(table.DataSet.Relations["ListCaseType*ListCaseTypePhase.CaseTypeUid"] == null && table.DataSet.Tables.Contains("ListCaseTypePhase")) {
				dr = table.DataSet.Relations.Add("ListCaseType*ListCaseTypePhase.CaseTypeUid", table.DataSet.Tables["ListCaseType"].Columns["CaseTypeUid"], table.DataSet.Tables["ListCaseTypePhase"].Columns["CaseTypeUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				// Rule.Cascade here matches the cascade declared for phases in GetRelationInfos.
				// Changing one without the other makes the DataSet and the object graph disagree.
				dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;

			}

			//there is a FK to listcasetype.[CaseTypeUid] from PatientCase.[CaseTypeUid]
			if(table.DataSet.Relations["ListCaseType*PatientCase.CaseTypeUid"] == null && table.DataSet.Tables.Contains("PatientCase")) {
				dr = table.DataSet.Relations.Add("ListCaseType*PatientCase.CaseTypeUid", table.DataSet.Tables["ListCaseType"].Columns["CaseTypeUid"], table.DataSet.Tables["PatientCase"].Columns["CaseTypeUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;

			}

			//there is a FK to listcasetype.[CaseTypeUid] from RelObservationGroupObservation.[CaseTypeUid]
			if(table.DataSet.Relations["ListCaseType*RelObservationGroupObservation.CaseTypeUid"] == null && table.DataSet.Tables.Contains("RelObservationGroupObservation")) {
				dr = table.DataSet.Relations.Add("ListCaseType*RelObservationGroupObservation.CaseTypeUid", table.DataSet.Tables["ListCaseType"].Columns["CaseTypeUid"], table.DataSet.Tables["RelObservationGroupObservation"].Columns["CaseTypeUid"]);
				dr.ChildKeyConstraint.UpdateRule = Rule.None;
				dr.ChildKeyConstraint.DeleteRule = Rule.None;

			}

		}
		#endregion

		#region Property Access

		/// <summary>
		/// The match is exact and case-sensitive, and it checks only mapped columns, not relations.
		/// </summary>
		public override bool HasColumn(string propName) {
			foreach(string col in columns)
				if(col == propName)
					return true;

			return false;
		}

		public override bool IsRequired(string propName) {
			switch(propName) {
				case "CaseTypeUid":
					return true;
				case "DisplayAlertsOnVisits":
					return true;
				case "Inactive":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "LastModifiedDate":
					// LastModifiedDate must be present even though it is a timestamp.
					return true; // timestamp
				default:
					return false;
			}
		}

		public override bool IsHidden(string propName) {
			return false;
		}

		public override bool IsLargeProperty(string propName) {
			return false;
		}

		/// <summary>
		/// -1 means no size limit is recorded. Otherwise the limit is 25 characters for ExternalID
		/// and 50 for Name.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch(propName) {
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				default:
					return -1;
			}
		}

		public override int GetPropertyScale(string propName) {
			switch(propName) {
				default:
					return -1;
			}
		}

		public override int GetPropertyPrecision(string propName) {
			switch(propName) {
				case "UserDefined":
					// The database type is TINYINT with a precision of 3 digits, while the CLR
					// type is Int16.
					return 3;
				default:
					return -1; 
			}
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch(propName) {
				case "LastModifiedDate":
						// Only LastModifiedDate is treated as a UTC timestamp; all other
						// properties use standard handling.
						return Neo.Core.DateTimeBehavior.Utc;
				default:
						return Neo.Core.DateTimeBehavior.None;
			}
		}

		public override string GetPropertyTypeName(string propName) {
			switch(propName) {
				case "CaseTypeUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "DisplayAlertsOnVisits":
					return "BIT";
				case "Inactive":
					return "BIT";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "UserDefined":
					return "TINYINT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// Unknown names throw here, whereas GetPropertyType passes them on to the base
					// class.
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}

		public override Type GetPropertyType(string propName) {
			switch(propName) {
				case "CaseTypeUid":
					return typeof(Guid);
				case "ExternalID":
					return typeof(String);
				case "DisplayAlertsOnVisits":
					return typeof(Boolean);
				case "Inactive":
					return typeof(Boolean);
				case "Name":
					return typeof(String);
				case "Notes":
					return typeof(String);
				case "UserDefined":
					return typeof(Int16);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
				default:
					return base.GetPropertyType(propName);
			}
		}

		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			switch(propName) {
				default:
					return null;
			}
		}

		/// <summary>
		/// Get the root element name to be used for objects that serialize a property in Xml
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override string GetXmlPropertyRootName(string propName) {
			// Every property name throws, so no property has an XML root name.
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}
}
