/*
 * Describes how ListFormLayout entities map onto the ListFormLayout table. It gives the key,
 * column and relation names, metadata for each column, and the DataTable schema and DataRelations
 * built for that table. The string arrays and the switch lookups describe the same fifteen columns
 * in parallel, so adding or renaming a column means changing columns, attributes, WriteBasicSchema
 * and every switch that names it. GetRelationInfos and WriteRelations describe the same nine
 * relations twice: once as RelationInfo objects keyed by the names in relations, and once as
 * ADO.NET DataRelations. The lookup data lives in static readonly fields shared by every instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Map for the ListFormLayout table. It declares no instance fields, so every answer comes from
	/// the static fields and switch tables below.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListFormLayoutMap : EntityMap
	{
		/// <summary>
		/// Wraps the given entities in a typed EntityObjectList&lt;ListFormLayout&gt;. A null
		/// argument gives an empty list rather than null, so callers can always enumerate the
		/// result.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			var l = new EntityObjectList<ListFormLayout>();
			if (list != null)
				l.AddRange(list);
			return l;
		}

		public override Type ObjectType
		{
			get { return typeof(ListFormLayout); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<ListFormLayout>); }
		}

		/// <summary>
		/// WriteRelations looks this table up by the same literal name, so a change here must also
		/// be made there.
		/// </summary>
		public override string TableName
		{
			get { return "ListFormLayout"; }
		}

		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override string[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}

		public override bool IsView
		{
			get { return false; }
		}

		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string ClassMapColumn { get { return null; } }

		/// <summary>
		/// No unique indexes are declared: UniqueIndexes is empty and GetUniqueIndexColumns returns
		/// null for any name.
		/// </summary>
		public override string[] UniqueIndexes { get { return uniqueindexes; } }

		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Single-column key; WriteBasicSchema sets the same column as the DataTable primary key.
		/// </summary>
		private static readonly string[] pkcolumns =
		{
			"FormLayoutUid", 
		};

		/// <summary>
		/// Fifteen column names, in the same order WriteBasicSchema adds them; HasColumn searches
		/// this array.
		/// </summary>
		private static readonly string[] columns =
		{
			"FormLayoutUid", 
			"ExternalID", 
			"Name", 
			"Inactive", 
			"Notes", 
			"UserDefined", 
			"UIControlUid", 
			"Data", 
			"RequireDataTag", 
			"LicenseCode", 
			"AllowMulti", 
			"TitleDefinition", 
			"LastModifiedByUid", 
			"LastModifiedDate", 
			"Abbreviation", 
		};

		/// <summary>
		/// Same fifteen names, in the same order, as columns.
		/// </summary>
		private static readonly string[] attributes =
		{
			"FormLayoutUid", 
			"ExternalID", 
			"Name", 
			"Inactive", 
			"Notes", 
			"UserDefined", 
			"UIControlUid", 
			"Data", 
			"RequireDataTag", 
			"LicenseCode", 
			"AllowMulti", 
			"TitleDefinition", 
			"LastModifiedByUid", 
			"LastModifiedDate", 
			"Abbreviation", 
		};

		/// <summary>
		/// Relation names, each of which must match a key added in GetRelationInfos. The first
		/// names the parent side (UIControl); the other eight name child tables that point back at
		/// FormLayoutUid.
		/// </summary>
		private static readonly string[] relations =
		{
			"UIControl", 
			"CppAssessmentFormAssessmentForm", 
			"ListCaseModuleFormLayout", 
			"ListLaboratoryOrderLaboratoryOrderForm", 
			"RelFormLayoutClinicalNoteTypeFormLayout", 
			"RelFormLayoutProcedureFormLayout", 
			"RelFormLayoutUIConfigurationFormLayout", 
			"RelFormLayoutUserSettingFormLayout", 
			"VisitAssessmentFormAssessmentForm", 
		};

		private static readonly string[] uniqueindexes =
		{
		};

		/// <summary>
		/// Empty, consistent with IsLargeProperty returning false for every name.
		/// </summary>
		private static readonly string[] largeProperties =
		{
		};

		/// <summary>
		/// Empty and static, so a single dictionary is shared by every map object.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();

		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Builds a new table on each call, keyed by the names in relations; the initial capacity
		/// of 9 equals the number of entries. The UIControl entry uses the short constructor with
		/// ListUIControl as parent. The eight others make ListFormLayout the parent and match
		/// FormLayoutUid to the child column: AssessmentFormUid for the two assessment tables,
		/// LaboratoryOrderFormUid for lab orders, and FormLayoutUid elsewhere. Rule.None for update
		/// and delete means key changes and deletes are not cascaded.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{	
			IDictionary a = new Hashtable(9);
			// UIControl ( among : ListUIControl )  - Parent
			a.Add("UIControl", new RelationInfo(Factory, typeof(ListUIControl), typeof(ListFormLayout),"UIControlUid", "UIControlUid")); 

			// CppAssessmentFormAssessmentForm ( among : ListFormLayout )  - Child Aggregation? False Compositions? False - Foreign Key
			a.Add("CppAssessmentFormAssessmentForm", new RelationInfo(Factory, typeof(ListFormLayout), typeof(CppAssessmentForm), "FormLayoutUid", "AssessmentFormUid", System.Data.Rule.None, System.Data.Rule.None)); 

			// ListCaseModuleFormLayout ( among : ListFormLayout )  - Child Aggregation? False Compositions? False - Foreign Key
			a.Add("ListCaseModuleFormLayout", new RelationInfo(Factory, typeof(ListFormLayout), typeof(ListCaseModule), "FormLayoutUid", "FormLayoutUid", System.Data.Rule.None, System.Data.Rule.None)); 

			// ListLaboratoryOrderLaboratoryOrderForm ( among : ListFormLayout )  - Child Aggregation? False Compositions? False - Foreign Key
			a.Add("ListLaboratoryOrderLaboratoryOrderForm", new RelationInfo(Factory, typeof(ListFormLayout), typeof(ListLaboratoryOrder), "FormLayoutUid", "LaboratoryOrderFormUid", System.Data.Rule.None, System.Data.Rule.None)); 

			// RelFormLayoutClinicalNoteTypeFormLayout ( among : ListFormLayout )  - Child Aggregation? False Compositions? False - Foreign Key
			a.Add("RelFormLayoutClinicalNoteTypeFormLayout", new RelationInfo(Factory, typeof(ListFormLayout), typeof(RelFormLayoutClinicalNoteType), "FormLayoutUid", "FormLayoutUid", System.Data.Rule.None, System.Data.Rule.None)); 

			// RelFormLayoutProcedureFormLayout ( among : ListFormLayout )  - Child Aggregation? False Compositions? False - Foreign Key
			a.Add("RelFormLayoutProcedureFormLayout", new RelationInfo(Factory, typeof(ListFormLayout), typeof(RelFormLayoutProcedure), "FormLayoutUid", "FormLayoutUid", System.Data.Rule.None, System.Data.Rule.None)); 

			// RelFormLayoutUIConfigurationFormLayout ( among : ListFormLayout )  - Child Aggregation? False Compositions? False - Foreign Key
			a.Add("RelFormLayoutUIConfigurationFormLayout", new RelationInfo(Factory, typeof(ListFormLayout), typeof(RelFormLayoutUIConfiguration), "FormLayoutUid", "FormLayoutUid", System.Data.Rule.None, System.Data.Rule.None)); 

			// RelFormLayoutUserSettingFormLayout ( among : ListFormLayout )  - Child Aggregation? False Compositions? False - Foreign Key
			a.Add("RelFormLayoutUserSettingFormLayout", new RelationInfo(Factory, typeof(ListFormLayout), typeof(RelFormLayoutUserSetting), "FormLayoutUid", "FormLayoutUid", System.Data.Rule.None, System.Data.Rule.None)); 

			// VisitAssessmentFormAssessmentForm ( among : ListFormLayout )  - Child Aggregation? False Compositions? False - Foreign Key
			a.Add("VisitAssessmentFormAssessmentForm", new RelationInfo(Factory, typeof(ListFormLayout), typeof(VisitAssessmentForm), "FormLayoutUid", "AssessmentFormUid", System.Data.Rule.None, System.Data.Rule.None)); 

			return a;
		}

		/// <summary>
		/// Key values for new objects come from NewGuidPkInitializer, which fits the Guid type of
		/// FormLayoutUid.
		/// </summary>
		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Adds the fifteen columns with CLR types that must agree with GetPropertyType. For
		/// example, UserDefined is short here and in GetPropertyType, while its database type is
		/// TINYINT with precision 3.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn c;


			// PkColumns
			c = table.Columns.Add("FormLayoutUid", typeof(Guid));
			c.Unique = true;

			c = table.Columns.Add("ExternalID", typeof(string));
			c.AllowDBNull = true;

			c = table.Columns.Add("Name", typeof(string));
	
			c = table.Columns.Add("Inactive", typeof(bool));

			c = table.Columns.Add("Notes", typeof(string));
			c.AllowDBNull = true;

			c = table.Columns.Add("UserDefined", typeof(short));

			c = table.Columns.Add("UIControlUid", typeof(Guid));
			c = table.Columns.Add("Data", typeof(string));
			c.AllowDBNull = true;

			c = table.Columns.Add("RequireDataTag", typeof(bool));

			c = table.Columns.Add("LicenseCode", typeof(string));
			c.AllowDBNull = true;

			c = table.Columns.Add("AllowMulti", typeof(bool));

			c = table.Columns.Add("TitleDefinition", typeof(string));
			c.AllowDBNull = true;

			c = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			c.AllowDBNull = true;

			c = table.Columns.Add("LastModifiedDate", typeof(DateTime));

			c = table.Columns.Add("Abbreviation", typeof(string));
			c.AllowDBNull = true;

			// In ADO.NET, assigning PrimaryKey also makes FormLayoutUid non-nullable and unique.
			table.PrimaryKey = new DataColumn[] {table.Columns["FormLayoutUid"]};
		}

		/// <summary>
		/// Adds one DataRelation per entry of relations to the table's DataSet, each named
		/// Parent*Child.ChildColumn. A relation is added only when none of that name exists yet and
		/// the other table is present. Calling this again therefore adds no duplicates, and a
		/// missing table is skipped without error. The table must already be in a DataSet under the
		/// name ListFormLayout, because both ends are looked up by name there.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			// Parent side: ListUIControl.UIControlUid to this table's UIControlUid, the same pair
			// that GetPropertyRelationInfo returns.
			if (table.DataSet.Relations["ListUIControl*ListFormLayout.UIControlUid"] == null && table.DataSet.Tables.Contains("ListUIControl")) // UIControl
			{
				rel = table.DataSet.Relations.Add("ListUIControl*ListFormLayout.UIControlUid",
					table.DataSet.Tables["ListUIControl"].Columns["UIControlUid"],
					table.DataSet.Tables["ListFormLayout"].Columns["UIControlUid"]);
				// Relations.Add creates a foreign-key constraint by default. Setting both rules to
				// None keeps parent key changes and deletes from cascading to child rows, matching
				// the Rule.None in GetRelationInfos.
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// The two assessment-form tables link through their AssessmentFormUid column, not
			// FormLayoutUid.
			if (table.DataSet.Relations["ListFormLayout*CppAssessmentForm.AssessmentFormUid"] == null && table.DataSet.Tables.Contains("CppAssessmentForm")) // CppAssessmentFormAssessmentForm
			{
				rel = table.DataSet.Relations.Add("ListFormLayout*CppAssessmentForm.AssessmentFormUid",
					table.DataSet.Tables["ListFormLayout"].Columns["FormLayoutUid"],
					table.DataSet.Tables["CppAssessmentForm"].Columns["AssessmentFormUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListFormLayout*ListCaseModule.FormLayoutUid"] == null && table.DataSet.Tables.Contains("ListCaseModule")) // ListCaseModuleFormLayout
			{
				rel = table.DataSet.Relations.Add("ListFormLayout*ListCaseModule.FormLayoutUid",
					table.DataSet.Tables["ListFormLayout"].Columns["FormLayoutUid"],
					table.DataSet.Tables["ListCaseModule"].Columns["FormLayoutUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			// Lab orders link through LaboratoryOrderFormUid.
			if (table.DataSet.Relations["ListFormLayout*ListLaboratoryOrder.LaboratoryOrderFormUid"] == null && table.DataSet.Tables.Contains("ListLaboratoryOrder")) // ListLaboratoryOrderLaboratoryOrderForm
			{
				rel = table.DataSet.Relations.Add("ListFormLayout*ListLaboratoryOrder.LaboratoryOrderFormUid",
					table.DataSet.Tables["ListFormLayout"].Columns["FormLayoutUid"],
					table.DataSet.Tables["ListLaboratoryOrder"].Columns["LaboratoryOrderFormUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListFormLayout*RelFormLayoutClinicalNoteType.FormLayoutUid"] == null && table.DataSet.Tables.Contains("RelFormLayoutClinicalNoteType")) // RelFormLayoutClinicalNoteTypeFormLayout
			{
				rel = table.DataSet.Relations.Add("ListFormLayout*RelFormLayoutClinicalNoteType.FormLayoutUid",
					table.DataSet.Tables["ListFormLayout"].Columns["FormLayoutUid"],
					table.DataSet.Tables["RelFormLayoutClinicalNoteType"].Columns["FormLayoutUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListFormLayout*RelFormLayoutProcedure.FormLayoutUid"] == null && table.DataSet.Tables.Contains("RelFormLayoutProcedure")) // RelFormLayoutProcedureFormLayout
			{
				rel = table.DataSet.Relations.Add("ListFormLayout*RelFormLayoutProcedure.FormLayoutUid",
					table.DataSet.Tables["ListFormLayout"].Columns["FormLayoutUid"],
					table.DataSet.Tables["RelFormLayoutProcedure"].Columns["FormLayoutUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListFormLayout*RelFormLayoutUIConfiguration.FormLayoutUid"] == null && table.DataSet.Tables.Contains("RelFormLayoutUIConfiguration")) // RelFormLayoutUIConfigurationFormLayout
			{
				rel = table.DataSet.Relations.Add("ListFormLayout*RelFormLayoutUIConfiguration.FormLayoutUid",
					table.DataSet.Tables["ListFormLayout"].Columns["FormLayoutUid"],
					table.DataSet.Tables["RelFormLayoutUIConfiguration"].Columns["FormLayoutUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListFormLayout*RelFormLayoutUserSetting.FormLayoutUid"] == null && table.DataSet.Tables.Contains("RelFormLayoutUserSetting")) // RelFormLayoutUserSettingFormLayout
			{
				rel = table.DataSet.Relations.Add("ListFormLayout*RelFormLayoutUserSetting.FormLayoutUid",
					table.DataSet.Tables["ListFormLayout"].Columns["FormLayoutUid"],
					table.DataSet.Tables["RelFormLayoutUserSetting"].Columns["FormLayoutUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListFormLayout*VisitAssessmentForm.AssessmentFormUid"] == null && table.DataSet.Tables.Contains("VisitAssessmentForm")) // VisitAssessmentFormAssessmentForm
			{
				rel = table.DataSet.Relations.Add("ListFormLayout*VisitAssessmentForm.AssessmentFormUid",
					table.DataSet.Tables["ListFormLayout"].Columns["FormLayoutUid"],
					table.DataSet.Tables["VisitAssessmentForm"].Columns["AssessmentFormUid"]);
				rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Exact, case-sensitive linear search of columns: "Name" is found, but "name" and relation
		/// names such as "UIControl" are not.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string name in columns)
				if (name == propName)
					return true;
			return false;
		}

		/// <summary>
		/// Eight of the fifteen columns are required; any other name, unknown names included,
		/// returns false. LastModifiedByUid is optional even though it is a Guid like the key.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch(propName)
			{
				case "FormLayoutUid":			return true;
				case "Name":					return true;
				case "Inactive":				return true;
				case "UserDefined":				return true;
				case "UIControlUid":				return true;
				case "RequireDataTag":				return true;
				case "AllowMulti":				return true;
				case "LastModifiedDate":				return true;
				default:						return false;
			}
		}

		/// <summary>
		/// No property is hidden; every name returns false.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:				return false;
			}
		}

		/// <summary>
		/// Always false, in line with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch(propName)
			{
				default:					return false;
			}
		}

		/// <summary>
		/// Only the five VARCHAR columns have a size; for example, Abbreviation allows 3 characters
		/// and TitleDefinition 2048. Everything else, including Notes (TEXT), Data (XML) and
		/// unknown names, returns -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":				return 25;
				case "Name":				return 50;
				case "LicenseCode":				return 50;
				case "TitleDefinition":				return 2048;
				case "Abbreviation":				return 3;
				default:     				return -1;
			}
		}

		/// <summary>
		/// No column declares a scale; every name returns -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default:					return -1;
			}
		}

		/// <summary>
		/// Only UserDefined has a precision: 3 digits, which covers the 0 to 255 range of its
		/// TINYINT type. Every other name gives -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			// All the column names
			switch (propName)
			{
				case "UserDefined":				return 3;
				default:					return -1;
			}
		}

		/// <summary>
		/// LastModifiedDate is flagged as UTC; every other name, date-typed or not, gets
		/// DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch(propName)
			{
				case "LastModifiedDate": return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Database type names for the fifteen columns. Unlike GetPropertyType, an unknown name
		/// throws ApplicationException instead of deferring to the base class. Data is XML here but
		/// a string on the CLR side.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			// All the column names
			switch (propName)
			{
				case "FormLayoutUid":				return "UNIQUEIDENTIFIER";
				case "ExternalID":				return "VARCHAR";
				case "Name":				return "VARCHAR";
				case "Inactive":				return "BIT";
				case "Notes":				return "TEXT";
				case "UserDefined":				return "TINYINT";
				case "UIControlUid":				return "UNIQUEIDENTIFIER";
				case "Data":				return "XML";
				case "RequireDataTag":				return "BIT";
				case "LicenseCode":				return "VARCHAR";
				case "AllowMulti":				return "BIT";
				case "TitleDefinition":				return "VARCHAR";
				case "LastModifiedByUid":				return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":				return "DATETIME";
				case "Abbreviation":				return "VARCHAR";
				default:					throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Names outside the fifteen columns, such as relation names, fall through to the base map.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			// All the column names
			switch (propName)
			{
				case "FormLayoutUid":				return typeof(Guid);
				case "ExternalID":				return typeof(string);
				case "Name":				return typeof(string);
				case "Inactive":				return typeof(bool);
				case "Notes":				return typeof(string);
				case "UserDefined":				return typeof(short);
				case "UIControlUid":				return typeof(Guid);
				case "Data":				return typeof(string);
				case "RequireDataTag":				return typeof(bool);
				case "LicenseCode":				return typeof(string);
				case "AllowMulti":				return typeof(bool);
				case "TitleDefinition":				return typeof(string);
				case "LastModifiedByUid":				return typeof(Guid);
				case "LastModifiedDate":				return typeof(DateTime);
				case "Abbreviation":				return typeof(string);
				default:					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only UIControlUid resolves to a relation, built anew on each call with the same
		/// arguments as the "UIControl" entry of GetRelationInfos. Every other name gives null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "UIControlUid": return new RelationInfo(Factory, typeof(ListUIControl), typeof(ListFormLayout), "UIControlUid", "UIControlUid");
				default:				return null;
			}
		}

		/// <summary>
		/// Throws ApplicationException for every name, Data included, so callers must not ask this
		/// map for an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				default:				throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
