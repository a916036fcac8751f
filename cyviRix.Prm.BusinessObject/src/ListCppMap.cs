/*
 * Describes the ListCpp table to the Neo entity framework: its 23 columns, the single CppUid key
 * and 20 named relations. Three relations lead to parent tables through CppGroupUid, PETemplateUid
 * and SpecialtyUid, and seventeen lead to child tables through CppUid. WriteBasicSchema builds the
 * columns and primary key of a DataTable. WriteRelations then links that table to whichever
 * related tables already sit in the same DataSet. The per-property lookups switch on the exact
 * property name, and the names and types they use must stay in step with the column arrays and
 * WriteBasicSchema. Unknown names fall through to -1, false, null or the base class, except
 * GetPropertyTypeName and GetXmlPropertyRootName, which throw.
 */
#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject {
	
	
	/// <summary>
	///	The base Entity map class for cyviRix.Prm.BusinessObject.ListCpp EntityObject.
	/// </summary>
	
	[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
	public partial class ListCppMap : global::Neo.Framework.EntityMap {
		
		/// <summary>
		/// Creates an appropriate EntityObjectList derived class 
		/// and fills it with the EntityObject IEnumerable parameter.
		/// </summary>	
		public override global::Neo.Core.IEntityObjectList CreateEntityList(global::System.Collections.Generic.IEnumerable<global::Neo.Core.IEntityObject> list) {
			// Builds a list typed to ListCpp, so callers get a strongly typed collection even
			// though the input is a sequence of the general IEntityObject interface.
			global::Neo.Framework.EntityObjectList<global::cyviRix.Prm.BusinessObject.ListCpp> l = new global::Neo.Framework.EntityObjectList<global::cyviRix.Prm.BusinessObject.ListCpp>();
			// A null input is not an error: it produces an empty list rather than a null return.
			if (list != null) l.AddRange(list);
			return l;
		}
		
		/// <summary>
		/// The type of the underlying EntityObject for this map.
		/// </summary>
		public override global::System.Type ObjectType {
			get {return typeof(global::cyviRix.Prm.BusinessObject.ListCpp);}
		}
		
		/// <summary>
		/// The type of the underlying EntityObject for this map.
		/// </summary>
		public override global::System.Type ObjectTypeList {
			// Gives the list type that CreateEntityList actually builds, so the two must change
			// together.
			get {return typeof(global::Neo.Framework.EntityObjectList<global::cyviRix.Prm.BusinessObject.ListCpp>);}
		}
		
		/// <summary>
		/// The physical name of the underlying table or view for this map.
		/// </summary>
		public override string TableName {
			// Used as the DataTable name; WriteRelations looks the table up again by this same
			// literal, so the two must match.
			get {return "ListCpp";}
		}
		
		/// <summary>
		/// Holds only CppUid. WriteBasicSchema sets the DataTable primary key to this same column,
		/// and GetPkInitializer fills it with a new Guid.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"CppUid"
		};
		
		/// <summary>
		///The names of the columns that participate in the Primary Key for this entity map.
		/// </summary>
		public override string[] PrimaryKeyColumns {
			// Returns the shared static array itself on every call, not a copy, for every instance
			// of this map.
			get {return pkcolumns;}
		}
		
		/// <summary>
		/// Lists the 23 column names in schema order. HasColumn scans this array, and each name
		/// needs a matching case in GetPropertyTypeName and GetPropertyType and a column added in
		/// WriteBasicSchema.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"CppUid",
			"ExternalID",
			"CppGroupUid",
			"Name",
			"PETemplateUid",
			"UserDefined",
			"Inactive",
			"SpecialtyUid",
			"Type",
			"ReturnNum",
			"ReturnUnitID",
			"ExcerciseStyleID",
			"ExerciseSuggestionID",
			"IsDietRegular",
			"IsDietSoft",
			"IsDietLiquid",
			"IsDietLowSodium",
			"IsDietAda",
			"IsDietLowFat",
			"BririrenText",
			"SymptomText",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		
		/// <summary>
		/// Holds the same 23 names in the same order as columns, but as a separate array, so
		/// Attributes and Columns can differ if one is edited without the other.
		/// </summary>
		private static readonly string[] attributes = new string[] {
			"CppUid",
			"ExternalID",
			"CppGroupUid",
			"Name",
			"PETemplateUid",
			"UserDefined",
			"Inactive",
			"SpecialtyUid",
			"Type",
			"ReturnNum",
			"ReturnUnitID",
			"ExcerciseStyleID",
			"ExerciseSuggestionID",
			"IsDietRegular",
			"IsDietSoft",
			"IsDietLiquid",
			"IsDietLowSodium",
			"IsDietAda",
			"IsDietLowFat",
			"BririrenText",
			"SymptomText",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		
		/// <summary>
		/// The data value column(s) that are mapped to an EntityObject's properties for this map.
		/// </summary>
		public override string[] Columns {
			get {return columns;}
		}
		
		/// <summary>
		/// The data value column(s) that are mapped to an EntityObject's properties for this map.
		/// This collection does not include properties specified as NetOnly.
		/// </summary>
		public override string[] Attributes {
			get {return attributes;}
		}
		
		/// <summary>
		/// Lists exactly the 20 keys that GetRelationInfos adds to its table. The first three name
		/// parent relations; the other seventeen end in "Cpp" and name child relations keyed on
		/// CppUid.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"CppGroup",
			"PETemplate",
			"Specialty",
			"ClinicCenterCppCpp",
			"CppAssessmentFormCpp",
			"CppCCCpp",
			"CppDiagnosisCpp",
			"CppDietCpp",
			"CppEduFormCpp",
			"CppExerciseCpp",
			"CppHpiCpp",
			"CppMedicationCpp",
			"CppPatientInstructionCpp",
			"CppPECpp",
			"CppPEDescriptionCpp",
			"CppRosCpp",
			"CppSOCpp",
			"CppSPCpp",
			"ProviderCppCpp",
			"SpecialtyCppCpp"
		};
		
		/// <summary>
		/// The relations from one EntityMap to other EntityMap instances that this map utilizes.
		/// </summary>
		public override string[] Relations {
			get {return relations;}
		}
		
		/// <summary>
		/// Declares no unique indexes beyond the primary key, which agrees with
		/// GetUniqueIndexColumns returning null for every name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		
		/// <inheritdoc/>
		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}
		
		/// <inheritdoc/>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			
			// Returns null for any index name, including names that do not exist, because
			// UniqueIndexes is empty.
			return null;
		}
		
		
		/// <summary>
		/// Left empty, which agrees with IsLargeProperty returning false for every property.
		/// </summary>
		private static readonly string[] largeProperties = new string[0];
		
		/// <summary>
		///A list of large properties (BLOB or TEXT type columns) that we want to be null-filled on object load.
		/// </summary>
		public override string[] LargeProperties {
			get { return largeProperties; }
		}
		
		/// <summary>
		/// A single static dictionary that is never filled here, so it is empty and is shared by
		/// all instances of the map.
		/// </summary>
		private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new global::System.Collections.Specialized.StringDictionary();
		
		/// <summary>
		/// Extended properties that are carried from the database to the database schema file and class map.
		/// </summary>
		public override global::System.Collections.Specialized.StringDictionary ExtendedProperties {
			get {
				return extendedProperties;
			}
		}
		
		/// <summary>
		/// Stays null for the life of the process, so ClassMaps returns null rather than an empty
		/// dictionary. ClassMapColumn is null as well.
		/// </summary>
		private static readonly global::System.Collections.Generic.IDictionary<object, global::System.Type> classMaps = null;
		
		/// <summary>
		/// Maps a data reader Int32 result to an EntityObject Type.
		/// </summary>
		public override global::System.Collections.Generic.IDictionary<object, global::System.Type> ClassMaps {
			get {return classMaps;}
		}
		
		/// <summary>
		/// Determines if this instance is a view.
		/// </summary>
		public override bool IsView {
			get {return false;}
		}
		
		/// <summary>
		/// Determines if this instance is a UDF view.
		/// </summary>
		public override bool IsUDFView {
			get {return false;}
		}
		
		/// <summary>
		/// Determines if this instance uses a custom update command.
		/// </summary>
		public override bool CustomUpdateCommand {
			get {return false;}
		}
		
		/// <summary>
		/// Determines if this instance uses a custom insert command.
		/// </summary>
		public override bool CustomInsertCommand {
			get {return false;}
		}
		
		/// <summary>
		/// Determines if this instance uses a custom delete command.
		/// </summary>
		public override bool CustomDeleteCommand {
			get {return false;}
		}
		
		/// <summary>
		/// Determines the subfix for the connection to be used to execute queries of this instance.
		/// </summary>
		public override string DatabaseSuffix {
			get {return "";}
		}
		
		/// <summary>
		/// Determines the name of the class map column.
		/// </summary>
		public override string ClassMapColumn {
			get {
				return null;
			}
		}
		
		/// <summary>
		/// Creates the relations between a given table and any relation target tables.
		/// </summary>	
		protected override void WriteRelations(global::System.Data.DataTable table) {
			global::System.Data.DataRelation dataRelation;
			// Each block adds its relation only if no relation with that name is in the DataSet
			// yet and the other table is loaded. Calling this method again, or from the other
			// table's map, therefore never adds a duplicate. If the other table is absent, the
			// link is skipped and can be added by a later call. The DataSet itself must not be
			// null, and the ListCpp columns from WriteBasicSchema must already exist.
			if (table.DataSet.Relations["ListCppGroup*ListCpp.CppGroupUid"] == null && table.DataSet.Tables.Contains("ListCppGroup")) {
				// The parent column comes first and the child column second, so here ListCppGroup
				// is the parent and this table's CppGroupUid is the foreign key. The relation name
				// follows the pattern Parent*Child.Column.
				dataRelation = table.DataSet.Relations.Add("ListCppGroup*ListCpp.CppGroupUid", table.DataSet.Tables["ListCppGroup"].Columns["CppGroupUid"], table.DataSet.Tables["ListCpp"].Columns["CppGroupUid"]);
				// Rule.None on both update and delete leaves ListCpp rows untouched when a group
				// row's key changes or the group row is removed; nothing cascades into this table
				// from its three parents.
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListPETemplate*ListCpp.PETemplateUid"] == null && table.DataSet.Tables.Contains("ListPETemplate")) {
				dataRelation = table.DataSet.Relations.Add("ListPETemplate*ListCpp.PETemplateUid", table.DataSet.Tables["ListPETemplate"].Columns["PETemplateUid"], table.DataSet.Tables["ListCpp"].Columns["PETemplateUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListSpecialty*ListCpp.SpecialtyUid"] == null && table.DataSet.Tables.Contains("ListSpecialty")) {
				dataRelation = table.DataSet.Relations.Add("ListSpecialty*ListCpp.SpecialtyUid", table.DataSet.Tables["ListSpecialty"].Columns["SpecialtyUid"], table.DataSet.Tables["ListCpp"].Columns["SpecialtyUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
			}
			// From here on the roles are reversed: ListCpp is the parent and each child table
			// holds a CppUid column that refers back to it. All seventeen blocks share the same
			// shape.
			if (table.DataSet.Relations["ListCpp*ClinicCenterCpp.CppUid"] == null && table.DataSet.Tables.Contains("ClinicCenterCpp")) {
				dataRelation = table.DataSet.Relations.Add("ListCpp*ClinicCenterCpp.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["ClinicCenterCpp"].Columns["CppUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				// Cascade on delete means that removing a ListCpp row from the DataSet also
				// removes its rows in this child table. Updates still use Rule.None, so a changed
				// CppUid is not copied to child rows.
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCpp*CppAssessmentForm.CppUid"] == null && table.DataSet.Tables.Contains("CppAssessmentForm")) {
				dataRelation = table.DataSet.Relations.Add("ListCpp*CppAssessmentForm.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppAssessmentForm"].Columns["CppUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCpp*CppCC.CppUid"] == null && table.DataSet.Tables.Contains("CppCC")) {
				dataRelation = table.DataSet.Relations.Add("ListCpp*CppCC.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppCC"].Columns["CppUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCpp*CppDiagnosis.CppUid"] == null && table.DataSet.Tables.Contains("CppDiagnosis")) {
				dataRelation = table.DataSet.Relations.Add("ListCpp*CppDiagnosis.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppDiagnosis"].Columns["CppUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCpp*CppDiet.CppUid"] == null && table.DataSet.Tables.Contains("CppDiet")) {
				dataRelation = table.DataSet.Relations.Add("ListCpp*CppDiet.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppDiet"].Columns["CppUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCpp*CppEduForm.CppUid"] == null && table.DataSet.Tables.Contains("CppEduForm")) {
				dataRelation = table.DataSet.Relations.Add("ListCpp*CppEduForm.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppEduForm"].Columns["CppUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCpp*CppExercise.CppUid"] == null && table.DataSet.Tables.Contains("CppExercise")) {
				dataRelation = table.DataSet.Relations.Add("ListCpp*CppExercise.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppExercise"].Columns["CppUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCpp*CppHpi.CppUid"] == null && table.DataSet.Tables.Contains("CppHpi")) {
				dataRelation = table.DataSet.Relations.Add("ListCpp*CppHpi.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppHpi"].Columns["CppUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCpp*CppMedication.CppUid"] == null && table.DataSet.Tables.Contains("CppMedication")) {
				dataRelation = table.DataSet.Relations.Add("ListCpp*CppMedication.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppMedication"].Columns["CppUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCpp*CppPatientInstruction.CppUid"] == null && table.DataSet.Tables.Contains("CppPatientInstruction")) {
				dataRelation = table.DataSet.Relations.Add("ListCpp*CppPatientInstruction.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppPatientInstruction"].Columns["CppUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCpp*CppPE.CppUid"] == null && table.DataSet.Tables.Contains("CppPE")) {
				dataRelation = table.DataSet.Relations.Add("ListCpp*CppPE.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppPE"].Columns["CppUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCpp*CppPEDescription.CppUid"] == null && table.DataSet.Tables.Contains("CppPEDescription")) {
				dataRelation = table.DataSet.Relations.Add("ListCpp*CppPEDescription.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppPEDescription"].Columns["CppUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCpp*CppRos.CppUid"] == null && table.DataSet.Tables.Contains("CppRos")) {
				dataRelation = table.DataSet.Relations.Add("ListCpp*CppRos.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppRos"].Columns["CppUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCpp*CppSO.CppUid"] == null && table.DataSet.Tables.Contains("CppSO")) {
				dataRelation = table.DataSet.Relations.Add("ListCpp*CppSO.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppSO"].Columns["CppUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCpp*CppSP.CppUid"] == null && table.DataSet.Tables.Contains("CppSP")) {
				dataRelation = table.DataSet.Relations.Add("ListCpp*CppSP.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["CppSP"].Columns["CppUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCpp*ProviderCpp.CppUid"] == null && table.DataSet.Tables.Contains("ProviderCpp")) {
				dataRelation = table.DataSet.Relations.Add("ListCpp*ProviderCpp.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["ProviderCpp"].Columns["CppUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
			// This is the last of the seventeen child links. Its DataSet relation name appears
			// again in GetRelationInfos under the key SpecialtyCppCpp, where the same update and
			// delete rules are stated.
			if (table.DataSet.Relations["ListCpp*SpecialtyCpp.CppUid"] == null && table.DataSet.Tables.Contains("SpecialtyCpp")) {
				dataRelation = table.DataSet.Relations.Add("ListCpp*SpecialtyCpp.CppUid", table.DataSet.Tables["ListCpp"].Columns["CppUid"], table.DataSet.Tables["SpecialtyCpp"].Columns["CppUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.Cascade;
			}
		}
		
		/// <summary>
		/// Creates a basic schema, containing only data columns with their appropriate data types.
		/// </summary>
		protected override void WriteBasicSchema(global::System.Data.DataTable table) {
			global::System.Data.DataColumn dataColumn;
			// Column types here must agree with GetPropertyType; for example CppUid is a Guid in
			// both places.
			dataColumn = table.Columns.Add("CppUid", typeof(global::System.Guid));
			// The Unique flag and the PrimaryKey set at the end both fall on CppUid. Together they
			// reject a second row with the same key.
			dataColumn.Unique = true;
			dataColumn = table.Columns.Add("ExternalID", typeof(string));
			// AllowDBNull is already true by default for a new DataColumn, so these lines state
			// the nullability without changing it. Columns such as Name that skip this line still
			// accept DBNull in the DataTable; the rule that Name is mandatory lives only in
			// IsRequired.
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("CppGroupUid", typeof(global::System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Name", typeof(string));
			dataColumn = table.Columns.Add("PETemplateUid", typeof(global::System.Guid));
			dataColumn.AllowDBNull = true;
			// UserDefined is held as short although GetPropertyTypeName reports TINYINT. Any
			// TINYINT value from 0 to 255 fits in a short.
			dataColumn = table.Columns.Add("UserDefined", typeof(short));
			dataColumn = table.Columns.Add("Inactive", typeof(bool));
			dataColumn = table.Columns.Add("SpecialtyUid", typeof(global::System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Type", typeof(short));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ReturnNum", typeof(int));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ReturnUnitID", typeof(int));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ExcerciseStyleID", typeof(int));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ExerciseSuggestionID", typeof(int));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IsDietRegular", typeof(bool));
			dataColumn = table.Columns.Add("IsDietSoft", typeof(bool));
			dataColumn = table.Columns.Add("IsDietLiquid", typeof(bool));
			dataColumn = table.Columns.Add("IsDietLowSodium", typeof(bool));
			dataColumn = table.Columns.Add("IsDietAda", typeof(bool));
			dataColumn = table.Columns.Add("IsDietLowFat", typeof(bool));
			dataColumn = table.Columns.Add("BririrenText", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("SymptomText", typeof(string));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastModifiedByUid", typeof(global::System.Guid));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("LastModifiedDate", typeof(global::System.DateTime));
			// Setting the primary key also makes CppUid non-nullable in the table. It must come
			// after all columns are added because it looks CppUid up by name.
			table.PrimaryKey = new global::System.Data.DataColumn[] {table.Columns["CppUid"]};
		}
		
		/// <summary>
		/// Gets the IPkIntializer to use when auto-initializing an
		/// EntityObject's primary key during its construction.
		/// </summary>
		public override global::Neo.Core.IPkInitializer GetPkInitializer() {
			// Creates a new initializer on every call. Its Guid-based name matches CppUid being
			// the only key column and being typed Guid.
			return new global::Neo.Framework.NewGuidPkInitializer();
		}
		
		/// <summary>
		/// Gets all relations that this EntityMap declares.
		/// </summary>
		protected override global::System.Collections.IDictionary GetRelationInfos() {
			// The capacity of 20 equals the number of entries added below. Each key matches an
			// entry in the relations array, and Hashtable.Add would throw if a key were repeated.
			global::System.Collections.IDictionary temp = new global::System.Collections.Hashtable(20);
			// For the parent links, the first type is the related parent (here ListCppGroup) and
			// the second is ListCpp, joined on the same column name on both sides. No rules are
			// passed, unlike the child entries below.
			temp.Add("CppGroup", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCppGroup), typeof(global::cyviRix.Prm.BusinessObject.ListCpp),"CppGroupUid","CppGroupUid"));
			temp.Add("PETemplate", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListPETemplate), typeof(global::cyviRix.Prm.BusinessObject.ListCpp),"PETemplateUid","PETemplateUid"));
			temp.Add("Specialty", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListSpecialty), typeof(global::cyviRix.Prm.BusinessObject.ListCpp),"SpecialtyUid","SpecialtyUid"));
			// For the child links, ListCpp comes first and each child type second, joined on
			// CppUid. Update Rule.None and delete Rule.Cascade repeat what WriteRelations sets on
			// the DataSet relation of the same pair.
			temp.Add("ClinicCenterCppCpp", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCpp), typeof(global::cyviRix.Prm.BusinessObject.ClinicCenterCpp),"CppUid","CppUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			temp.Add("CppAssessmentFormCpp", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCpp), typeof(global::cyviRix.Prm.BusinessObject.CppAssessmentForm),"CppUid","CppUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			temp.Add("CppCCCpp", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCpp), typeof(global::cyviRix.Prm.BusinessObject.CppCC),"CppUid","CppUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			temp.Add("CppDiagnosisCpp", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCpp), typeof(global::cyviRix.Prm.BusinessObject.CppDiagnosis),"CppUid","CppUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			temp.Add("CppDietCpp", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCpp), typeof(global::cyviRix.Prm.BusinessObject.CppDiet),"CppUid","CppUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			temp.Add("CppEduFormCpp", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCpp), typeof(global::cyviRix.Prm.BusinessObject.CppEduForm),"CppUid","CppUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			temp.Add("CppExerciseCpp", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCpp), typeof(global::cyviRix.Prm.BusinessObject.CppExercise),"CppUid","CppUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			temp.Add("CppHpiCpp", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCpp), typeof(global::cyviRix.Prm.BusinessObject.CppHpi),"CppUid","CppUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			temp.Add("CppMedicationCpp", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCpp), typeof(global::cyviRix.Prm.BusinessObject.CppMedication),"CppUid","CppUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			temp.Add("CppPatientInstructionCpp", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCpp), typeof(global::cyviRix.Prm.BusinessObject.CppPatientInstruction),"CppUid","CppUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			temp.Add("CppPECpp", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCpp), typeof(global::cyviRix.Prm.BusinessObject.CppPE),"CppUid","CppUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			temp.Add("CppPEDescriptionCpp", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCpp), typeof(global::cyviRix.Prm.BusinessObject.CppPEDescription),"CppUid","CppUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			temp.Add("CppRosCpp", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCpp), typeof(global::cyviRix.Prm.BusinessObject.CppRos),"CppUid","CppUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			temp.Add("CppSOCpp", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCpp), typeof(global::cyviRix.Prm.BusinessObject.CppSO),"CppUid","CppUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			temp.Add("CppSPCpp", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCpp), typeof(global::cyviRix.Prm.BusinessObject.CppSP),"CppUid","CppUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			temp.Add("ProviderCppCpp", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCpp), typeof(global::cyviRix.Prm.BusinessObject.ProviderCpp),"CppUid","CppUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			temp.Add("SpecialtyCppCpp", new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCpp), typeof(global::cyviRix.Prm.BusinessObject.SpecialtyCpp),"CppUid","CppUid", global::System.Data.Rule.None, global::System.Data.Rule.Cascade));
			return temp;
		}
		
		/// <summary>
		/// Determines whether [has column] [the specified prop name].
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		public override bool HasColumn(string propName) {
			// A linear, case-sensitive scan of the 23 names. For example, "CppUid" returns true
			// while "cppuid" returns false, and null never matches any entry, so it also returns
			// false.
			foreach(string columnName in columns) { //do not localize
				if (columnName == propName) {
					return true;
				}
			}
			return false;
		}
		
		/// <summary>
		/// Determines whether [is required] [the specified prop name].
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		public override bool IsRequired(string propName) {
			// Exactly 11 names are required: the key, Name, UserDefined, Inactive, the six IsDiet
			// flags and LastModifiedDate. These are the same columns that WriteBasicSchema leaves
			// without an AllowDBNull line. Any other name, including null or a misspelling,
			// returns false.
			switch(propName) {
				case "CppUid":
					return true;
				case "Name":
					return true;
				case "UserDefined":
					return true;
				case "Inactive":
					return true;
				case "IsDietRegular":
					return true;
				case "IsDietSoft":
					return true;
				case "IsDietLiquid":
					return true;
				case "IsDietLowSodium":
					return true;
				case "IsDietAda":
					return true;
				case "IsDietLowFat":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether [is hidden] [the specified prop name].
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		public override bool IsHidden(string propName) {
			// Only the default branch exists, so every name, known or not, is reported as not
			// hidden.
			switch(propName) {
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Determines whether [is large property] [the specified prop name].
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		public override bool IsLargeProperty(string propName) {
			// Returns false for every name, in line with the empty largeProperties array.
			switch(propName) {
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Gets the size of the property max.
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		public override int GetPropertyMaxSize(string propName) {
			// Only the four string columns have a size: ExternalID 25, Name 255, and BririrenText
			// and SymptomText 50 each. Every other name, including numeric columns and unknown
			// names, gets -1.
			switch(propName) {
				case "ExternalID":
					return 25;
				case "Name":
					return 255;
				case "BririrenText":
					return 50;
				case "SymptomText":
					return 50;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Gets the property scale.
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		public override int GetPropertyScale(string propName) {
			// No column declares a scale, so -1 comes back for every name.
			switch(propName) {
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Gets the property precision.
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		public override int GetPropertyPrecision(string propName) {
			// The precision is the digit count of each SQL type's largest value. TINYINT tops out
			// at 255, which is 3 digits; SMALLINT at 32767, which is 5; and INTEGER at 2147483647,
			// which is 10. Guid, bit, string and date columns fall to -1.
			switch(propName) {
				case "UserDefined":
					return 3;
				case "Type":
					return 5;
				case "ReturnNum":
					return 10;
				case "ReturnUnitID":
					return 10;
				case "ExcerciseStyleID":
					return 10;
				case "ExerciseSuggestionID":
					return 10;
				default:
					return -1;
			}
		}
		
		/// <summary>
		/// Gets the date time behavior.
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		public override global::Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			// Both branches return None, so the result is the same for LastModifiedDate and for
			// every other name.
			switch(propName) {
				case "LastModifiedDate":
					return global::Neo.Core.DateTimeBehavior.None;
				default:
					return global::Neo.Core.DateTimeBehavior.None;
			}
		}
		
		/// <summary>
		/// Gets the name of the property type.
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		public override string GetPropertyTypeName(string propName) {
			// Maps each column to its SQL type name. Unlike most lookups here, an unknown or
			// misspelled name throws instead of returning a default, so callers must pass one of
			// the 23 column names exactly.
			switch(propName) {
				case "CppUid":
					return "UNIQUEIDENTIFIER";
				case "ExternalID":
					return "VARCHAR";
				case "CppGroupUid":
					return "UNIQUEIDENTIFIER";
				case "Name":
					return "VARCHAR";
				case "PETemplateUid":
					return "UNIQUEIDENTIFIER";
				case "UserDefined":
					return "TINYINT";
				case "Inactive":
					return "BIT";
				case "SpecialtyUid":
					return "UNIQUEIDENTIFIER";
				case "Type":
					return "SMALLINT";
				case "ReturnNum":
					return "INTEGER";
				case "ReturnUnitID":
					return "INTEGER";
				case "ExcerciseStyleID":
					return "INTEGER";
				case "ExerciseSuggestionID":
					return "INTEGER";
				case "IsDietRegular":
					return "BIT";
				case "IsDietSoft":
					return "BIT";
				case "IsDietLiquid":
					return "BIT";
				case "IsDietLowSodium":
					return "BIT";
				case "IsDietAda":
					return "BIT";
				case "IsDietLowFat":
					return "BIT";
				case "BririrenText":
					return "VARCHAR";
				case "SymptomText":
					return "VARCHAR";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				default:
					// The message includes the requested name; a null name is concatenated as
					// empty text.
					throw new global::System.ApplicationException("Unable to find property " + propName);
			}
		}
		
		/// <summary>
		/// Gets the type of the property.
		/// </summary>
		/// <param name="propName">Name of the prop.</param>
		public override global::System.Type GetPropertyType(string propName) {
			// Returns the same CLR types that WriteBasicSchema uses for each column. A column
			// added to one method but not the other would report different types for the same
			// property.
			switch(propName) {
				case "CppUid":
					return typeof(global::System.Guid);
				case "ExternalID":
					return typeof(string);
				case "CppGroupUid":
					return typeof(global::System.Guid);
				case "Name":
					return typeof(string);
				case "PETemplateUid":
					return typeof(global::System.Guid);
				case "UserDefined":
					return typeof(short);
				case "Inactive":
					return typeof(bool);
				case "SpecialtyUid":
					return typeof(global::System.Guid);
				case "Type":
					return typeof(short);
				case "ReturnNum":
					return typeof(int);
				case "ReturnUnitID":
					return typeof(int);
				case "ExcerciseStyleID":
					return typeof(int);
				case "ExerciseSuggestionID":
					return typeof(int);
				case "IsDietRegular":
					return typeof(bool);
				case "IsDietSoft":
					return typeof(bool);
				case "IsDietLiquid":
					return typeof(bool);
				case "IsDietLowSodium":
					return typeof(bool);
				case "IsDietAda":
					return typeof(bool);
				case "IsDietLowFat":
					return typeof(bool);
				case "BririrenText":
					return typeof(string);
				case "SymptomText":
					return typeof(string);
				case "LastModifiedByUid":
					return typeof(global::System.Guid);
				case "LastModifiedDate":
					return typeof(global::System.DateTime);
				default:
					// Names outside the 23 columns are passed to the base class rather than
					// rejected here.
					return base.GetPropertyType(propName);
			}
		}
			
		/// <summary>
		/// Gets the relationinfo for a given property or null if the property does not
		/// represent a relationship.
		/// </summary>
		public override global::Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
			// Only the three foreign key columns map to a relation. Each call builds a new
			// RelationInfo with the same arguments as the matching parent entry in
			// GetRelationInfos. CppUid returns null even though the child relations join on it.
			switch(propName) {
				case "CppGroupUid":
					return new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListCppGroup), typeof(global::cyviRix.Prm.BusinessObject.ListCpp),"CppGroupUid","CppGroupUid");
				case "PETemplateUid":
					return new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListPETemplate), typeof(global::cyviRix.Prm.BusinessObject.ListCpp),"PETemplateUid","PETemplateUid");
				case "SpecialtyUid":
					return new global::Neo.Core.Util.RelationInfo(this.Factory, typeof(global::cyviRix.Prm.BusinessObject.ListSpecialty), typeof(global::cyviRix.Prm.BusinessObject.ListCpp),"SpecialtyUid","SpecialtyUid");
				default:
					return null;
			}
		}
		
		/// <summary>
		/// Gets the name of the XML root, if appropriate, for the current property.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			// With no cases, every name, valid or not, throws, so this map supplies no XML root
			// name for any property.
			switch(propName) {
				default:
					throw new global::System.ApplicationException("Unable to find property " + propName);
			}
		}
		
	}
}
