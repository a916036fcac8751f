/*
 * Describes to the entity framework how the ViewFNCEduFormAssociation view maps onto an in-memory
 * DataTable and which tables it relates to. The same sixteen column names recur in the static
 * column arrays, WriteBasicSchema, IsRequired, GetPropertyTypeName and GetPropertyType, so adding
 * or renaming a column means editing each of them. Relations are declared twice: GetRelationInfos
 * and GetPropertyRelationInfo give them as RelationInfo objects, and WriteRelations turns them
 * into DataRelations inside a DataSet. Five relations point from lookup tables to this view, and
 * four point from this view to RelEduForm* tables through RelEduFormAssociationUid. All the arrays
 * and dictionaries are static readonly and shared by every instance of the map.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
	#region ViewFNCEduFormAssociationMap Class
	[ExcludeFromCodeCoverage]
	public class ViewFNCEduFormAssociationMap : EntityMap {

		#region CreateEntityList methods

		/// <summary>
		/// Wraps the given entities in a list typed to ViewFNCEduFormAssociation. A null argument
		/// gives an empty list, not null, so callers can enumerate the result without checking.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
			EntityObjectList<ViewFNCEduFormAssociation> eo = new EntityObjectList<ViewFNCEduFormAssociation>();
			if (list != null) {
				eo.AddRange(list);
			}
			return eo;
		}

		#endregion

		#region Required overrides

		/// <summary>
		/// ObjectType and ObjectTypeList must agree: the list type is the generic list of the
		/// object type, and CreateEntityList builds that same list type.
		/// </summary>
		public override Type ObjectType {
			get { return typeof(ViewFNCEduFormAssociation); } 
		}
		public override Type ObjectTypeList {
			get { return typeof(EntityObjectList<ViewFNCEduFormAssociation>); }
		} 
		/// <summary>
		/// WriteRelations looks up this table by the literal "ViewFNCEduFormAssociation" and not
		/// through this property, so renaming the table means changing both places.
		/// </summary>
		public override string TableName {
			get { return "ViewFNCEduFormAssociation"; }
		} 
		/// <summary>
		/// Returns the shared static array itself. Because arrays are reference types, a caller
		/// that writes into it changes the key columns for every instance of this map.
		/// </summary>
		public override string[] PrimaryKeyColumns {
			get { return pkcolumns; }
		} 
		public override string[] Columns {
			get { return columns; }
		} 
		public override string[] Attributes {
			get { return attributes; }
		} 
		public override string[] Relations {
			get { return relations; }
		} 
		public override string[] LargeProperties {
			get { return largeProperties; }
		} 
		public override IDictionary<object, Type> ClassMaps {
			get { return classMaps; }
		}

		/// <summary>
		/// The map describes a view with no custom insert, update or delete commands; none of the
		/// three Custom*Command flags is set.
		/// </summary>
		public override bool IsView {
			get { return true; }
		}
		public override bool IsUDFView {
			get { return false; }
		}
		public override bool CustomUpdateCommand {
			get { return false; }
		}
		public override bool CustomInsertCommand {
			get { return false; }
		}
		public override bool CustomDeleteCommand {
			get { return false; }
		}
		public override string DatabaseSuffix {
			get { return string.Empty; }
		}
		/// <summary>
		/// No class-map column is named, and classMaps is null, so rows of this view are not split
		/// into subclasses by a discriminator value.
		/// </summary>
		public override string ClassMapColumn {
			get { return null; }
		}

		public override string[] UniqueIndexes {
			get { return uniqueindexes; }
		}

		/// <summary>
		/// Returns null for any index name, consistent with UniqueIndexes being an empty array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex) {
			return null;
		}

		public override StringDictionary ExtendedProperties {
			get { return extendedProperties; }
		}

		/// <summary>
		/// Builds nine named relations, and the keys match the static relations array one for one.
		/// Judging by the ListTimeType entries, the arguments run parent type, child type, parent
		/// column, child column. Both AgeTimeType and RecurTimeType use parent column TimeTypeUid
		/// but different child columns, so they need separate keys. The last four entries make this
		/// view the parent and pass Rule.None for update and delete.
		/// </summary>
		protected override IDictionary GetRelationInfos() {
			IDictionary relations = new Hashtable(9);
			relations.Add("Gender",  new RelationInfo(Factory, typeof(ListGender), typeof(ViewFNCEduFormAssociation), "GenderUid", "GenderUid"));
			relations.Add("AgeTimeType",  new RelationInfo(Factory, typeof(ListTimeType), typeof(ViewFNCEduFormAssociation), "TimeTypeUid", "AgeTimeTypeUid"));
			relations.Add("RecurTimeType",  new RelationInfo(Factory, typeof(ListTimeType), typeof(ViewFNCEduFormAssociation), "TimeTypeUid", "RecurTimeTypeUid"));
			relations.Add("EduForm",  new RelationInfo(Factory, typeof(ListEduForm), typeof(ViewFNCEduFormAssociation), "EduFormUid", "EduFormUid"));
			relations.Add("EduFormAssociation",  new RelationInfo(Factory, typeof(ListEduFormAssociation), typeof(ViewFNCEduFormAssociation), "EduFormAssociationUid", "EduFormAssociationUid"));
			relations.Add("RelEduFormCCSymptomRelEduFormAssociation",  new RelationInfo(Factory, typeof(ViewFNCEduFormAssociation), typeof(RelEduFormCCSymptom), "RelEduFormAssociationUid", "RelEduFormAssociationUid", Rule.None, Rule.None));
			relations.Add("RelEduFormDiagnosisRelEduFormAssociation",  new RelationInfo(Factory, typeof(ViewFNCEduFormAssociation), typeof(RelEduFormDiagnosis), "RelEduFormAssociationUid", "RelEduFormAssociationUid", Rule.None, Rule.None));
			relations.Add("RelEduFormObservationItemRelEduFormAssociation",  new RelationInfo(Factory, typeof(ViewFNCEduFormAssociation), typeof(RelEduFormObservationItem), "RelEduFormAssociationUid", "RelEduFormAssociationUid", Rule.None, Rule.None));
			relations.Add("RelEduFormProcedureRelEduFormAssociation",  new RelationInfo(Factory, typeof(ViewFNCEduFormAssociation), typeof(RelEduFormProcedure), "RelEduFormAssociationUid", "RelEduFormAssociationUid", Rule.None, Rule.None));

			return relations;
		}

		#endregion

		#region GetPkInitializer method
		/// <summary>
		/// Returns an initializer object that should be used to set the default value 
		/// for the primary key field of the specified row.
		/// If null is returned then no initialization is done for this object.
		/// </summary>
		public override IPkInitializer GetPkInitializer() {
			// The key column that this initializer fills is RelEduFormAssociationUid, declared
			// below as a Guid column.
			return new NewGuidPkInitializer();
		}
		#endregion

		#region WriteSchema methods
		/// <summary>
		/// The columns that get AllowDBNull set here are exactly those IsRequired reports as
		/// optional. The eight required columns are left at the DataColumn default.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;
			column = table.Columns.Add("RelEduFormAssociationUid", typeof(Guid));
			// Marks the key column unique before it becomes the primary key at the end of the
			// method.
			column.Unique = true;
			column = table.Columns.Add("EduFormAssociationUid", typeof(Guid));
			column = table.Columns.Add("EduFormUid", typeof(Guid));
			column = table.Columns.Add("Smoker", typeof(bool));
			column = table.Columns.Add("Underweight", typeof(bool));
			column = table.Columns.Add("Overweight", typeof(bool));
			column = table.Columns.Add("RecurrenceInterval", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("RecurTimeTypeUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("GenderUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("AgeFrom", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("AgeTo", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("AgeTimeTypeUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("UserDefined", typeof(short));
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			column = table.Columns.Add("LastDatePrinted", typeof(DateTime));
			column.AllowDBNull = true;
			// The primary key is assigned only after every column has been added, because it
			// refers to the column by name through table.Columns.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelEduFormAssociationUid"] };
		}
		/// <summary>
		/// Each relation is added only if its name is not yet in the DataSet and the other table is
		/// already present. Because of this the method can run once per table in any load order,
		/// and whichever table arrives second creates the link. For example, if ListTimeType is
		/// already loaded, both the AgeTimeTypeUid and RecurTimeTypeUid relations are made from its
		/// single TimeTypeUid column. The method needs table.DataSet to be set, and it names
		/// relations as Parent*Child.ChildColumn.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation relation;
			if (table.DataSet.Relations["ListGender*ViewFNCEduFormAssociation.GenderUid"] == null && table.DataSet.Tables.Contains("ListGender")) {
				relation = table.DataSet.Relations.Add("ListGender*ViewFNCEduFormAssociation.GenderUid", table.DataSet.Tables["ListGender"].Columns["GenderUid"], table.DataSet.Tables["ViewFNCEduFormAssociation"].Columns["GenderUid"]);
				// Rule.None means that changing or deleting a parent row in the DataSet is not
				// carried over to the matching child rows here.
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListTimeType*ViewFNCEduFormAssociation.AgeTimeTypeUid"] == null && table.DataSet.Tables.Contains("ListTimeType")) {
				relation = table.DataSet.Relations.Add("ListTimeType*ViewFNCEduFormAssociation.AgeTimeTypeUid", table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"], table.DataSet.Tables["ViewFNCEduFormAssociation"].Columns["AgeTimeTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListTimeType*ViewFNCEduFormAssociation.RecurTimeTypeUid"] == null && table.DataSet.Tables.Contains("ListTimeType")) {
				relation = table.DataSet.Relations.Add("ListTimeType*ViewFNCEduFormAssociation.RecurTimeTypeUid", table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"], table.DataSet.Tables["ViewFNCEduFormAssociation"].Columns["RecurTimeTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListEduForm*ViewFNCEduFormAssociation.EduFormUid"] == null && table.DataSet.Tables.Contains("ListEduForm")) {
				relation = table.DataSet.Relations.Add("ListEduForm*ViewFNCEduFormAssociation.EduFormUid", table.DataSet.Tables["ListEduForm"].Columns["EduFormUid"], table.DataSet.Tables["ViewFNCEduFormAssociation"].Columns["EduFormUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListEduFormAssociation*ViewFNCEduFormAssociation.EduFormAssociationUid"] == null && table.DataSet.Tables.Contains("ListEduFormAssociation")) {
				relation = table.DataSet.Relations.Add("ListEduFormAssociation*ViewFNCEduFormAssociation.EduFormAssociationUid", table.DataSet.Tables["ListEduFormAssociation"].Columns["EduFormAssociationUid"], table.DataSet.Tables["ViewFNCEduFormAssociation"].Columns["EduFormAssociationUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			// From here on this view is the parent: its RelEduFormAssociationUid column feeds the
			// same-named column of each RelEduForm* table, if that table is loaded.
			if (table.DataSet.Relations["ViewFNCEduFormAssociation*RelEduFormCCSymptom.RelEduFormAssociationUid"] == null && table.DataSet.Tables.Contains("RelEduFormCCSymptom")) {
				relation = table.DataSet.Relations.Add("ViewFNCEduFormAssociation*RelEduFormCCSymptom.RelEduFormAssociationUid", table.DataSet.Tables["ViewFNCEduFormAssociation"].Columns["RelEduFormAssociationUid"], table.DataSet.Tables["RelEduFormCCSymptom"].Columns["RelEduFormAssociationUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ViewFNCEduFormAssociation*RelEduFormDiagnosis.RelEduFormAssociationUid"] == null && table.DataSet.Tables.Contains("RelEduFormDiagnosis")) {
				relation = table.DataSet.Relations.Add("ViewFNCEduFormAssociation*RelEduFormDiagnosis.RelEduFormAssociationUid", table.DataSet.Tables["ViewFNCEduFormAssociation"].Columns["RelEduFormAssociationUid"], table.DataSet.Tables["RelEduFormDiagnosis"].Columns["RelEduFormAssociationUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ViewFNCEduFormAssociation*RelEduFormObservationItem.RelEduFormAssociationUid"] == null && table.DataSet.Tables.Contains("RelEduFormObservationItem")) {
				relation = table.DataSet.Relations.Add("ViewFNCEduFormAssociation*RelEduFormObservationItem.RelEduFormAssociationUid", table.DataSet.Tables["ViewFNCEduFormAssociation"].Columns["RelEduFormAssociationUid"], table.DataSet.Tables["RelEduFormObservationItem"].Columns["RelEduFormAssociationUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ViewFNCEduFormAssociation*RelEduFormProcedure.RelEduFormAssociationUid"] == null && table.DataSet.Tables.Contains("RelEduFormProcedure")) {
				relation = table.DataSet.Relations.Add("ViewFNCEduFormAssociation*RelEduFormProcedure.RelEduFormAssociationUid", table.DataSet.Tables["ViewFNCEduFormAssociation"].Columns["RelEduFormAssociationUid"], table.DataSet.Tables["RelEduFormProcedure"].Columns["RelEduFormAssociationUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion

		#region Property indexing methods
		/// <summary>
		/// Linear scan over the sixteen names using ordinal, case-sensitive string equality. For
		/// example, "Smoker" returns true and "smoker" returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			for (int i = 0; i < columns.Length; i++) {
				if (columns[i] == propName) return true;
			}
			return false;
		}
		/// <summary>
		/// The eight names listed here match the columns WriteBasicSchema leaves without an
		/// explicit AllowDBNull. Unknown names return false rather than throwing.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
			case "RelEduFormAssociationUid": return true;
			case "EduFormAssociationUid": return true;
			case "EduFormUid": return true;
			case "Smoker": return true;
			case "Underweight": return true;
			case "Overweight": return true;
			case "UserDefined": return true;
			case "LastModifiedDate": return true;
			default:
				return false;
			}
		}
		/// <summary>
		/// Every name, known or not, gives false. IsLargeProperty below behaves the same way, which
		/// agrees with the empty largeProperties array.
		/// </summary>
		public override bool IsHidden(string propName) {
			switch (propName) {
			default:
				return false;
			}
		}
		public override bool IsLargeProperty(string propName) {
			switch (propName) {
			default:
				return false;
			}
		}
		/// <summary>
		/// Returns -1 for every name. The same holds for GetPropertyScale below.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
			default:
				return -1;
			}
		}
		public override int GetPropertyScale(string propName) {
			switch (propName) {
			default:
				return -1;
			}
		}
		/// <summary>
		/// The precisions follow the SQL type names that GetPropertyTypeName gives: SMALLINT 5,
		/// INTEGER 10, TINYINT 3 digits. Every other name, including Guid, bit and date columns,
		/// gets -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
			case "RecurrenceInterval": return 5;
			case "AgeFrom": return 10;
			case "AgeTo": return 10;
			case "UserDefined": return 3;
			default:
				return -1;
			}
		}
		/// <summary>
		/// All three branches return None, so the two date columns behave like any other name.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
			case "LastModifiedDate": return DateTimeBehavior.None;
			case "LastDatePrinted": return DateTimeBehavior.None;
			default: return DateTimeBehavior.None;
			}
		} 
		/// <summary>
		/// Unlike GetPropertyType, which passes unknown names to the base class, this method throws
		/// ApplicationException with the name included for anything outside the sixteen columns.
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
			case "RelEduFormAssociationUid": return "UNIQUEIDENTIFIER";
			case "EduFormAssociationUid": return "UNIQUEIDENTIFIER";
			case "EduFormUid": return "UNIQUEIDENTIFIER";
			case "Smoker": return "BIT";
			case "Underweight": return "BIT";
			case "Overweight": return "BIT";
			case "RecurrenceInterval": return "SMALLINT";
			case "RecurTimeTypeUid": return "UNIQUEIDENTIFIER";
			case "GenderUid": return "UNIQUEIDENTIFIER";
			case "AgeFrom": return "INTEGER";
			case "AgeTo": return "INTEGER";
			case "AgeTimeTypeUid": return "UNIQUEIDENTIFIER";
			case "UserDefined": return "TINYINT";
			case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			case "LastModifiedDate": return "DATETIME";
			case "LastDatePrinted": return "DATETIME";
			default:
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
		public override Type GetPropertyType(string propName) {
			switch (propName) {
			case "RelEduFormAssociationUid": return typeof(Guid);
			case "EduFormAssociationUid": return typeof(Guid);
			case "EduFormUid": return typeof(Guid);
			case "Smoker": return typeof(bool);
			case "Underweight": return typeof(bool);
			case "Overweight": return typeof(bool);
			case "RecurrenceInterval": return typeof(short);
			case "RecurTimeTypeUid": return typeof(Guid);
			case "GenderUid": return typeof(Guid);
			case "AgeFrom": return typeof(int);
			case "AgeTo": return typeof(int);
			case "AgeTimeTypeUid": return typeof(Guid);
			case "UserDefined": return typeof(short);
			case "LastModifiedByUid": return typeof(Guid);
			case "LastModifiedDate": return typeof(DateTime);
			case "LastDatePrinted": return typeof(DateTime);
			default:
				return base.GetPropertyType(propName);
			}
		}
		/// <summary>
		/// Only the five foreign-key columns resolve, each built with the same arguments as the
		/// matching entry in GetRelationInfos, so the two lists must change together. A new object
		/// is created on each call, and other names give null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
			case "GenderUid": return new RelationInfo(Factory, typeof(ListGender), typeof(ViewFNCEduFormAssociation), "GenderUid", "GenderUid");
			case "AgeTimeTypeUid": return new RelationInfo(Factory, typeof(ListTimeType), typeof(ViewFNCEduFormAssociation), "TimeTypeUid", "AgeTimeTypeUid");
			case "RecurTimeTypeUid": return new RelationInfo(Factory, typeof(ListTimeType), typeof(ViewFNCEduFormAssociation), "TimeTypeUid", "RecurTimeTypeUid");
			case "EduFormUid": return new RelationInfo(Factory, typeof(ListEduForm), typeof(ViewFNCEduFormAssociation), "EduFormUid", "EduFormUid");
			case "EduFormAssociationUid": return new RelationInfo(Factory, typeof(ListEduFormAssociation), typeof(ViewFNCEduFormAssociation), "EduFormAssociationUid", "EduFormAssociationUid");
			default:
				return null;
			}
		}
		#endregion
		
		#region Static Xml methods
		/// <summary>
		/// Has no cases, so every property name throws ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			switch (propName) {
			default:
				throw new ApplicationException("Unable to find property " + propName);
			}
		}
		#endregion
		
		private static readonly string[] pkcolumns = new string[] { "RelEduFormAssociationUid" };
		/// <summary>
		/// Sets the order HasColumn scans in; attributes on the next line holds the same sixteen
		/// names in the same order.
		/// </summary>
		private static readonly string[] columns = new string[] { "RelEduFormAssociationUid", "EduFormAssociationUid", "EduFormUid", "Smoker", "Underweight", "Overweight", "RecurrenceInterval", "RecurTimeTypeUid", "GenderUid", "AgeFrom", "AgeTo", "AgeTimeTypeUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate", "LastDatePrinted" };
		private static readonly string[] attributes = new string[] { "RelEduFormAssociationUid", "EduFormAssociationUid", "EduFormUid", "Smoker", "Underweight", "Overweight", "RecurrenceInterval", "RecurTimeTypeUid", "GenderUid", "AgeFrom", "AgeTo", "AgeTimeTypeUid", "UserDefined", "LastModifiedByUid", "LastModifiedDate", "LastDatePrinted" };
		/// <summary>
		/// Names must equal the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] { "Gender", "AgeTimeType", "RecurTimeType", "EduForm", "EduFormAssociation", "RelEduFormCCSymptomRelEduFormAssociation", "RelEduFormDiagnosisRelEduFormAssociation", "RelEduFormObservationItemRelEduFormAssociation", "RelEduFormProcedureRelEduFormAssociation", };

		private static readonly string[] uniqueindexes = new string[] { };

		private static readonly string[] largeProperties = new string[] { };

		/// <summary>
		/// A single empty dictionary shared by all instances, so anything written to it through
		/// ExtendedProperties is seen everywhere.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		private static readonly IDictionary<object, Type> classMaps = null;
	}
	#endregion
}
